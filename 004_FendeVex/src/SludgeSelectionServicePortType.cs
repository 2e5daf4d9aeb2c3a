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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.veldelor.com/webservices/sludgeselection/01/")]
public partial class CalculateHeadAsFunctionOfFlowRequestPipe {
    
    private double lengthField;
    
    private double innerDiameterField;
    
    private double oneTimeLossField;
    
    private double geodeticLiftingHeightField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double Length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double InnerDiameter {
        get {
            return this.innerDiameterField;
        }
        set {
            this.innerDiameterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double OneTimeLoss {
        get {
            return this.oneTimeLossField;
        }
        set {
            this.oneTimeLossField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double GeodeticLiftingHeight {
        get {
            return this.geodeticLiftingHeightField;
        }
        set {
            this.geodeticLiftingHeightField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.veldelor.com/webservices/sludgeselection/01/")]
public partial class ArrayOfCalculateHeadAsFunctionOfFlowResponseDataPointDataPoint {
    
    private double flowField;
    
    private double headField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double flow {
        get {
            return this.flowField;
        }
        set {
            this.flowField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double head {
        get {
            return this.headField;
        }
        set {
            this.headField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/")]
public partial class RangeType {
    
    private double minimumField;
    
    private double maximumField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double Minimum {
        get {
            return this.minimumField;
        }
        set {
            this.minimumField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double Maximum {
        get {
            return this.maximumField;
        }
        set {
            this.maximumField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="CalculateHeadAsFunctionOfFlowRequest", WrapperNamespace="http://www.veldelor.com/webservices/sludgeselection/01/", IsWrapped=true)]
public partial class CalculateHeadAsFunctionOfFlowRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("Pipe")]
    public CalculateHeadAsFunctionOfFlowRequestPipe[] Pipe;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=1)]
    public SludgeTypes SludgeType;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=2)]
    public ThickeningMethods ThickeningMethod;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=3)]
    public double DesignFlow;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=4)]
    public double TotalHeadLoss;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=5)]
    public double Density;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=6)]
    public double Temperature;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=7)]
    public double TS;
    
    public CalculateHeadAsFunctionOfFlowRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="CalculateHeadAsFunctionOfFlowResponse", WrapperNamespace="http://www.veldelor.com/webservices/sludgeselection/01/", IsWrapped=true)]
public partial class CalculateHeadAsFunctionOfFlowResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=0)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DataPoint", IsNullable=false)]
    public ArrayOfCalculateHeadAsFunctionOfFlowResponseDataPointDataPoint[] Curve;
    
    public CalculateHeadAsFunctionOfFlowResponse() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetThickeningMethodsRequest", WrapperNamespace="http://www.veldelor.com/webservices/sludgeselection/01/", IsWrapped=true)]
public partial class GetThickeningMethodsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=0)]
    public SludgeTypes SludgeType;
    
    public GetThickeningMethodsRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetThickeningMethodsResponse", WrapperNamespace="http://www.veldelor.com/webservices/sludgeselection/01/", IsWrapped=true)]
public partial class GetThickeningMethodsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ThickeningMethod")]
    public ThickeningMethods[] ThickeningMethod;
    
    public GetThickeningMethodsResponse() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetAllowedRangesRequest", WrapperNamespace="http://www.veldelor.com/webservices/sludgeselection/01/", IsWrapped=true)]
public partial class GetAllowedRangesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=0)]
    public SludgeTypes SludgeType;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=1)]
    public ThickeningMethods ThickeningMethod;
    
    public GetAllowedRangesRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetAllowedRangesResponse", WrapperNamespace="http://www.veldelor.com/webservices/sludgeselection/01/", IsWrapped=true)]
public partial class GetAllowedRangesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=0)]
    public RangeType TS;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veldelor.com/webservices/sludgeselection/01/", Order=1)]
    public RangeType Temperature;
    
    public GetAllowedRangesResponse() {
    }
}
