[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class EnergyReportClient : System.ServiceModel.ClientBase<IEnergyReport>, IEnergyReport {
    
    public EnergyReportClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetSmartRunEnergyReport(Jaltelio.Service.Analysis.DataContracts.Request.SmartRunRequest request) {
        return base.Channel.GetSmartRunEnergyReport(request);
    }
    
    public Jaltelio.Service.Analysis.DataContracts.Response.EnergyValueResponse GetSmartRunEnergyValue(Jaltelio.Service.Analysis.DataContracts.Request.SmartRunRequest request) {
        return base.Channel.GetSmartRunEnergyValue(request);
    }
    
    public Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetConcertorEnergyReport(Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest request) {
        return base.Channel.GetConcertorEnergyReport(request);
    }
    
    public Jaltelio.Service.Analysis.DataContracts.Response.EnergyValueResponse GetConcertorEnergyValue(Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest request) {
        return base.Channel.GetConcertorEnergyValue(request);
    }
    
    public string GetServiceVersion() {
        return base.Channel.GetServiceVersion();
    }
    
    public Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetSmartRunReportWithGivenDurationDiagrams(Jaltelio.Service.Analysis.DataContracts.Request.SmartRunRequest reportRequest, Jaltelio.Service.Analysis.DataContracts.DurationValues durationVales) {
        return base.Channel.GetSmartRunReportWithGivenDurationDiagrams(reportRequest, durationVales);
    }
    
    public Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetConcertorReportWithGivenDurationDiagrams(Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest reportRequest, Jaltelio.Service.Analysis.DataContracts.DurationValues durationVales) {
        return base.Channel.GetConcertorReportWithGivenDurationDiagrams(reportRequest, durationVales);
    }
}
