[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IEnergyReport")]
public interface IEnergyReport {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnergyReport/GetSmartRunEnergyReport", ReplyAction="http://tempuri.org/IEnergyReport/GetSmartRunEnergyReportResponse")]
    Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetSmartRunEnergyReport(Jaltelio.Service.Analysis.DataContracts.Request.SmartRunRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnergyReport/GetSmartRunEnergyValue", ReplyAction="http://tempuri.org/IEnergyReport/GetSmartRunEnergyValueResponse")]
    Jaltelio.Service.Analysis.DataContracts.Response.EnergyValueResponse GetSmartRunEnergyValue(Jaltelio.Service.Analysis.DataContracts.Request.SmartRunRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnergyReport/GetConcertorEnergyReport", ReplyAction="http://tempuri.org/IEnergyReport/GetConcertorEnergyReportResponse")]
    Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetConcertorEnergyReport(Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnergyReport/GetConcertorEnergyValue", ReplyAction="http://tempuri.org/IEnergyReport/GetConcertorEnergyValueResponse")]
    Jaltelio.Service.Analysis.DataContracts.Response.EnergyValueResponse GetConcertorEnergyValue(Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnergyReport/GetServiceVersion", ReplyAction="http://tempuri.org/IEnergyReport/GetServiceVersionResponse")]
    string GetServiceVersion();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnergyReport/GetSmartRunReportWithGivenDurationDiagrams", ReplyAction="http://tempuri.org/IEnergyReport/GetSmartRunReportWithGivenDurationDiagramsResponse")]
    Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetSmartRunReportWithGivenDurationDiagrams(Jaltelio.Service.Analysis.DataContracts.Request.SmartRunRequest reportRequest, Jaltelio.Service.Analysis.DataContracts.DurationValues durationVales);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnergyReport/GetConcertorReportWithGivenDurationDiagrams", ReplyAction="http://tempuri.org/IEnergyReport/GetConcertorReportWithGivenDurationDiagramsResponse")]
    Jaltelio.Service.Analysis.DataContracts.Response.EnergyReportResponse GetConcertorReportWithGivenDurationDiagrams(Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest reportRequest, Jaltelio.Service.Analysis.DataContracts.DurationValues durationVales);
}

namespace FendeVex {
    using System;
    
    
    internal enum AllowOldClients : int {
        
        AsConfigured = 0,
        
        Forbidden = 1,
    }
}
