[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class SludgeSelectionServicePortTypeClient : System.ServiceModel.ClientBase<SludgeSelectionServicePortType>, SludgeSelectionServicePortType {
    
    public SludgeSelectionServicePortTypeClient() {
    }
    
#if NETFRAMEWORK
    public SludgeSelectionServicePortTypeClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public SludgeSelectionServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public SludgeSelectionServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
#endif
    
    public SludgeSelectionServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CalculateHeadAsFunctionOfFlowResponse SludgeSelectionServicePortType.CalculateHeadAsFunctionOfFlow(CalculateHeadAsFunctionOfFlowRequest request) {
        return base.Channel.CalculateHeadAsFunctionOfFlow(request);
    }
    
    public ArrayOfCalculateHeadAsFunctionOfFlowResponseDataPointDataPoint[] CalculateHeadAsFunctionOfFlow(CalculateHeadAsFunctionOfFlowRequestPipe[] Pipe, SludgeTypes SludgeType, ThickeningMethods ThickeningMethod, double DesignFlow, double TotalHeadLoss, double Density, double Temperature, double TS) {
        CalculateHeadAsFunctionOfFlowRequest inValue = new CalculateHeadAsFunctionOfFlowRequest();
        inValue.Pipe = Pipe;
        inValue.SludgeType = SludgeType;
        inValue.ThickeningMethod = ThickeningMethod;
        inValue.DesignFlow = DesignFlow;
        inValue.TotalHeadLoss = TotalHeadLoss;
        inValue.Density = Density;
        inValue.Temperature = Temperature;
        inValue.TS = TS;
        CalculateHeadAsFunctionOfFlowResponse retVal = ((SludgeSelectionServicePortType)(this)).CalculateHeadAsFunctionOfFlow(inValue);
        return retVal.Curve;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetThickeningMethodsResponse SludgeSelectionServicePortType.GetThickeningMethods(GetThickeningMethodsRequest request) {
        return base.Channel.GetThickeningMethods(request);
    }
    
    public ThickeningMethods[] GetThickeningMethods(SludgeTypes SludgeType) {
        GetThickeningMethodsRequest inValue = new GetThickeningMethodsRequest();
        inValue.SludgeType = SludgeType;
        GetThickeningMethodsResponse retVal = ((SludgeSelectionServicePortType)(this)).GetThickeningMethods(inValue);
        return retVal.ThickeningMethod;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAllowedRangesResponse SludgeSelectionServicePortType.GetAllowedRanges(GetAllowedRangesRequest request) {
        return base.Channel.GetAllowedRanges(request);
    }
    
    public RangeType GetAllowedRanges(SludgeTypes SludgeType, ThickeningMethods ThickeningMethod, out RangeType Temperature) {
        GetAllowedRangesRequest inValue = new GetAllowedRangesRequest();
        inValue.SludgeType = SludgeType;
        inValue.ThickeningMethod = ThickeningMethod;
        GetAllowedRangesResponse retVal = ((SludgeSelectionServicePortType)(this)).GetAllowedRanges(inValue);
        Temperature = retVal.Temperature;
        return retVal.TS;
    }
}
