[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContract(Namespace = "http://www.vendor.example/", ConfigurationName = "DryPitSoap")]
public interface DryPitSoap
{
    [System.ServiceModel.OperationContract(Action = "http://www.vendor.example/GenerateFiles", ReplyAction = "*")]
    GenerateFilesResponse GenerateFiles(GenerateFilesRequest request);

    [System.ServiceModel.OperationContract(Action = "http://www.vendor.example/ValidateParameters", ReplyAction = "*")]
    ValidateParametersResponse ValidateParameters(ValidateParametersRequest request);
}

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContract(ConfigurationName = "IDutyPointGuarantyService")]
public interface IDutyPointGuarantyService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetDutyPointGuarantyCtrl", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetDutyPointGuarantyCtrlResponse")]
    DutyPointGuarantyService.ServiceResponse.DutyPointResponse GetDutyPointGuarantyCtrl(DutyPointGuarantyService.ServiceRequest.DutyPointRequest request);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetStandards", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetStandardsResponse")]
    string[] GetStandards();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetOldStandards", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetOldStandardsResponse")]
    string[] GetOldStandards();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableManufacturers", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableManufacturersResponse")]
    string[] GetAvailableManufacturers();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableHydraulicEndTypes", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableHydraulicEndTypesResponse")]
    string[] GetAvailableHydraulicEndTypes();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableAcceptanceGrades", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableAcceptanceGradesResponse")]
    string[] GetAvailableAcceptanceGrades();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableOptionalGuarantees", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetAvailableOptionalGuaranteesResponse")]
    string[] GetAvailableOptionalGuarantees();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetGrades", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetGradesResponse")]
    string[] GetGrades();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/GetGradesForOldStandard", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/GetGradesForOldStandardResponse")]
    string[] GetGradesForOldStandard(string oldstandard);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/IDutyPointGuarantyService/ServiceVersion", ReplyAction = "http://tempuri.org/IDutyPointGuarantyService/ServiceVersionResponse")]
    string ServiceVersion();
}
