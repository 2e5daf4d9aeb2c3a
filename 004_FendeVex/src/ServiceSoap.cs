[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.welvinex.com/xml/CSIS/", ConfigurationName="ServiceSoap")]
public interface ServiceSoap {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.welvinex.com/xml/CSIS/Store", ReplyAction="*")]
    StoreResponse Store(StoreRequest request);
}
