[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IPerformanceService")]
public interface IPerformanceService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetDataPlateByModuleChain", ReplyAction="http://tempuri.org/IPerformanceService/GetDataPlateByModuleChainResponse")]
    Jaltelio.Performance.PerformanceService.Model.GetDataPlateByModuleChainResponse GetDataPlateByModuleChain(Jaltelio.Performance.PerformanceService.Model.GetDataPlateByModuleChainRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetAllPumpData", ReplyAction="http://tempuri.org/IPerformanceService/GetAllPumpDataResponse")]
    Jaltelio.Performance.PerformanceService.Model.GetAllPumpsResponse GetAllPumpData();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetEXApprovalsByModuleChain", ReplyAction="http://tempuri.org/IPerformanceService/GetEXApprovalsByModuleChainResponse")]
    Jaltelio.Performance.PerformanceService.Model.GetApprovalsByModuleChainResponse GetEXApprovalsByModuleChain(string moduleChain);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetCaptComparisonPerformanceData", ReplyAction="http://tempuri.org/IPerformanceService/GetCaptComparisonPerformanceDataResponse")]
    Jaltelio.Performance.PerformanceService.Model.GetCaptInformationResponse GetCaptComparisonPerformanceData(Jaltelio.Performance.PerformanceService.Model.GetCaptInformationRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/DutyPointSearch", ReplyAction="http://tempuri.org/IPerformanceService/DutyPointSearchResponse")]
    Jaltelio.Performance.PerformanceService.Model.DutyPointSearchResponse DutyPointSearch(Jaltelio.Performance.PerformanceService.Model.DutyPointSearchRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetServiceVersion", ReplyAction="http://tempuri.org/IPerformanceService/GetServiceVersionResponse")]
    string GetServiceVersion();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetSalesCodes", ReplyAction="http://tempuri.org/IPerformanceService/GetSalesCodesResponse")]
    string[] GetSalesCodes(Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetSalesCodesRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetVersionCodes", ReplyAction="http://tempuri.org/IPerformanceService/GetVersionCodesResponse")]
    string[] GetVersionCodes(Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetVersionCodesRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceService/GetConfigurations", ReplyAction="http://tempuri.org/IPerformanceService/GetConfigurationsResponse")]
    Jaltelio.Performance.PerformanceService.Model.UtilityModels.ConfigurationInfo[] GetConfigurations(Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetConfigurationsRequest request);
}

namespace Jaltelio.Performance.PerformanceService.Model.Enumerators {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Status ENUM
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Status", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService" +
        ".Model.Enumerators")]
    public enum Status : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Work = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rde = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Approved = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Old = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trash = 6,
    }
}
