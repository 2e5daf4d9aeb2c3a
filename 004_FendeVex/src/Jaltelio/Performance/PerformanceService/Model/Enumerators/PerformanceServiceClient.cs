namespace Jaltelio.Performance.PerformanceService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PerformanceServiceClient : System.ServiceModel.ClientBase<global::IPerformanceService>, global::IPerformanceService
    {
    
        public PerformanceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
    
        public Jaltelio.Performance.PerformanceService.Model.GetDataPlateByModuleChainResponse GetDataPlateByModuleChain(Jaltelio.Performance.PerformanceService.Model.GetDataPlateByModuleChainRequest request)
        {
            return base.Channel.GetDataPlateByModuleChain(request);
        }
    
        public Jaltelio.Performance.PerformanceService.Model.GetAllPumpsResponse GetAllPumpData()
        {
            return base.Channel.GetAllPumpData();
        }
    
        public Jaltelio.Performance.PerformanceService.Model.GetApprovalsByModuleChainResponse GetEXApprovalsByModuleChain(string moduleChain)
        {
            return base.Channel.GetEXApprovalsByModuleChain(moduleChain);
        }
    
        public Jaltelio.Performance.PerformanceService.Model.GetCaptInformationResponse GetCaptComparisonPerformanceData(Jaltelio.Performance.PerformanceService.Model.GetCaptInformationRequest request)
        {
            return base.Channel.GetCaptComparisonPerformanceData(request);
        }
    
        public Jaltelio.Performance.PerformanceService.Model.DutyPointSearchResponse DutyPointSearch(Jaltelio.Performance.PerformanceService.Model.DutyPointSearchRequest request)
        {
            return base.Channel.DutyPointSearch(request);
        }
    
        public string GetServiceVersion()
        {
            return base.Channel.GetServiceVersion();
        }
    
        public string[] GetSalesCodes(Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetSalesCodesRequest request)
        {
            return base.Channel.GetSalesCodes(request);
        }
    
        public string[] GetVersionCodes(Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetVersionCodesRequest request)
        {
            return base.Channel.GetVersionCodes(request);
        }
    
        public Jaltelio.Performance.PerformanceService.Model.UtilityModels.ConfigurationInfo[] GetConfigurations(Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetConfigurationsRequest request)
        {
            return base.Channel.GetConfigurations(request);
        }
    }
}
