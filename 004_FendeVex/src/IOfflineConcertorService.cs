[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IOfflineConcertorService")]
public interface IOfflineConcertorService
{
	
	[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfflineConcertorService/DutyPointSearch", ReplyAction="http://tempuri.org/IOfflineConcertorService/DutyPointSearchResponse")]
	Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchResponse DutyPointSearch(Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchRequest request);
	
	[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfflineConcertorService/DutyPointSearch", ReplyAction="http://tempuri.org/IOfflineConcertorService/DutyPointSearchResponse")]
	System.Threading.Tasks.Task<Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchResponse> DutyPointSearchAsync(Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchRequest request);
	
	[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfflineConcertorService/GetServiceVersion", ReplyAction="http://tempuri.org/IOfflineConcertorService/GetServiceVersionResponse")]
	string GetServiceVersion();
	
	[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfflineConcertorService/GetServiceVersion", ReplyAction="http://tempuri.org/IOfflineConcertorService/GetServiceVersionResponse")]
	System.Threading.Tasks.Task<string> GetServiceVersionAsync();
	
	[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfflineConcertorService/PopulateProductConfigurations", ReplyAction="http://tempuri.org/IOfflineConcertorService/PopulateProductConfigurationsResponse")]
	void PopulateProductConfigurations();
	
	[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfflineConcertorService/PopulateProductConfigurations", ReplyAction="http://tempuri.org/IOfflineConcertorService/PopulateProductConfigurationsResponse")]
	System.Threading.Tasks.Task PopulateProductConfigurationsAsync();
}
