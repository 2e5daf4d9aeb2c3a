[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GenerateFilesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateFiles", Namespace="http://www.vendor.example/", Order=0)]
    public GenerateFilesRequestBody Body;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/")]
public partial class GenerateFilesRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public www.jaltelio.net.DryPitParameters values;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GenerateFilesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateFilesResponse", Namespace="http://www.vendor.example/", Order=0)]
    public GenerateFilesResponseBody Body;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/")]
public partial class GenerateFilesResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public www.jaltelio.net.DryPitGeneratedFiles GenerateFilesResult;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ValidateParametersRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateParameters", Namespace="http://www.vendor.example/", Order=0)]
    public ValidateParametersRequestBody Body;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/")]
public partial class ValidateParametersRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public www.jaltelio.net.DryPitParameters values;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ValidateParametersResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateParametersResponse", Namespace="http://www.vendor.example/", Order=0)]
    public ValidateParametersResponseBody Body;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/")]
public partial class ValidateParametersResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public www.jaltelio.net.ValidationError[] ValidateParametersResult;
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class DryPitSoapClient : System.ServiceModel.ClientBase<DryPitSoap>, DryPitSoap {
    
    public DryPitSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GenerateFilesResponse DryPitSoap.GenerateFiles(GenerateFilesRequest request) {
        return base.Channel.GenerateFiles(request);
    }
    
    public www.jaltelio.net.DryPitGeneratedFiles GenerateFiles(www.jaltelio.net.DryPitParameters values) {
        GenerateFilesRequest inValue = new GenerateFilesRequest();
        inValue.Body = new GenerateFilesRequestBody();
        inValue.Body.values = values;
        GenerateFilesResponse retVal = ((DryPitSoap)(this)).GenerateFiles(inValue);
        return retVal.Body.GenerateFilesResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ValidateParametersResponse DryPitSoap.ValidateParameters(ValidateParametersRequest request) {
        return base.Channel.ValidateParameters(request);
    }
    
    public www.jaltelio.net.ValidationError[] ValidateParameters(www.jaltelio.net.DryPitParameters values) {
        ValidateParametersRequest inValue = new ValidateParametersRequest();
        inValue.Body = new ValidateParametersRequestBody();
        inValue.Body.values = values;
        ValidateParametersResponse retVal = ((DryPitSoap)(this)).ValidateParameters(inValue);
        return retVal.Body.ValidateParametersResult;
    }
}
