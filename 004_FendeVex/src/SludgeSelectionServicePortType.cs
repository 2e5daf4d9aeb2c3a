[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", ConfigurationName="SludgeSelectionServicePortType")]
public interface SludgeSelectionServicePortType {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.veldelor.com/webservices/sludgeselection/01/SludgeSelectionServicePortType/CalculateHeadAsFunctionOfFlowRequest", ReplyAction="http://www.veldelor.com/webservices/sludgeselection/01/SludgeSelectionServicePortType/CalculateHeadAsFunctionOfFlowRespose")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CalculateHeadAsFunctionOfFlowResponse CalculateHeadAsFunctionOfFlow(CalculateHeadAsFunctionOfFlowRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.veldelor.com/webservices/sludgeselection/01/SludgeSelectionServicePortType/GetThickeningMethodsRequest", ReplyAction="http://www.veldelor.com/webservices/sludgeselection/01/SludgeSelectionServicePortType/GetThickeningMethodsRespose")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    GetThickeningMethodsResponse GetThickeningMethods(GetThickeningMethodsRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.veldelor.com/webservices/sludgeselection/01/SludgeSelectionServicePortType/GetAllowedRangesRequest", ReplyAction="http://www.veldelor.com/webservices/sludgeselection/01/SludgeSelectionServicePortType/GetAllowedRangesRespose")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    GetAllowedRangesResponse GetAllowedRanges(GetAllowedRangesRequest request);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/")]
[System.SerializableAttribute()]
public enum SludgeTypes : int {
    
    Primary = 0,
    
    Secondary = 1,
    
    Blended = 2,
    
    Digested = 3,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/")]
[System.SerializableAttribute()]
public enum ThickeningMethods : int {
    
    None = 0,
    
    Gravity = 1,
    
    Mechanical = 2,
}
