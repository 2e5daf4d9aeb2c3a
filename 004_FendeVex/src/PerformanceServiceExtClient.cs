[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class PerformanceServiceExtClient : System.ServiceModel.ClientBase<IPerformanceServiceExt>, IPerformanceServiceExt {
    
    public PerformanceServiceExtClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public Jaltelio.Performance.SalesCurve.Model.ServiceModel.RecalculatePerformanceResponse RecalculatePerformance(Jaltelio.Performance.SalesCurve.Model.ServiceModel.RecalculatePerformanceRequest request) {
        return base.Channel.RecalculatePerformance(request);
    }
}
