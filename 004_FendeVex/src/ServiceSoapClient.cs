[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StoreRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Store", Namespace="http://www.welvinex.com/xml/CSIS/", Order=0)]
    public StoreRequestBody Body;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.welvinex.com/xml/CSIS/")]
public partial class StoreRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public www.itt.com.xml.CSIS.Message msg;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StoreResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="StoreResponse", Namespace="http://www.welvinex.com/xml/CSIS/", Order=0)]
    public StoreResponseBody Body;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.welvinex.com/xml/CSIS/")]
public partial class StoreResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string StoreResult;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
    
    public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    StoreResponse ServiceSoap.Store(StoreRequest request) {
        return base.Channel.Store(request);
    }
    
    public string Store(www.itt.com.xml.CSIS.Message msg) {
        StoreRequest inValue = new StoreRequest();
        inValue.Body = new StoreRequestBody();
        inValue.Body.msg = msg;
        StoreResponse retVal = ((ServiceSoap)(this)).Store(inValue);
        return retVal.Body.StoreResult;
    }
}
