[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class OfflineConcertorServiceClient : System.ServiceModel.ClientBase<IOfflineConcertorService>, IOfflineConcertorService
{
    
    public OfflineConcertorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchResponse DutyPointSearch(Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchRequest request)
    {
        return base.Channel.DutyPointSearch(request);
    }
    
    public System.Threading.Tasks.Task<Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchResponse> DutyPointSearchAsync(Jaltelio.Performance.OfflineConcertorService.Model.DutyPointSearchRequest request)
    {
        return base.Channel.DutyPointSearchAsync(request);
    }
    
    public string GetServiceVersion()
    {
        return base.Channel.GetServiceVersion();
    }
    
    public System.Threading.Tasks.Task<string> GetServiceVersionAsync()
    {
        return base.Channel.GetServiceVersionAsync();
    }
    
    public void PopulateProductConfigurations()
    {
        base.Channel.PopulateProductConfigurations();
    }
    
    public System.Threading.Tasks.Task PopulateProductConfigurationsAsync()
    {
        return base.Channel.PopulateProductConfigurationsAsync();
    }
}

namespace Jaltelio.Performance.OfflineConcertorService.Model {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The XML namespaces of the performance back end's own contracts, which its
    /// DataContractSerializer writes on the wire.
    /// </summary>
    static class Xml {
        public const string Model = "http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model";
        public const string DutyPointSearchModel = Model + ".DutyPointSearchModel";
    }
    
    [DataContract(Name="DutyPointSearchRequest", Namespace=Xml.Model)]
    public class DutyPointSearchRequest {
        [DataMember] public Question[] Questions { get; set; }
    }
    
    [DataContract(Name="BaseResponse", Namespace=Xml.Model)]
    [KnownType(typeof(DutyPointSearchResponse))]
    public class BaseResponse {
        [DataMember] public string[] ValidationErrors { get; set; }
    }
    
    [DataContract(Name="DutyPointSearchResponse", Namespace=Xml.Model)]
    public class DutyPointSearchResponse : BaseResponse {
        [DataMember] public Answer[] Answers { get; set; }
    }
    
    [DataContract(Name="Question", Namespace=Xml.DutyPointSearchModel)]
    public class Question {
        [DataMember] public Configuration[] Configurations { get; set; }
        [DataMember] public DutyPoint[] DutyPoints { get; set; }
        [DataMember] public Fluid Fluid { get; set; }
        [DataMember] public int NumberOfPumps { get; set; }
        [DataMember] public double[] OperatingShaftPower { get; set; }
        [DataMember] public string PumpCoupling { get; set; }
    }
    
    [DataContract(Name="Configuration", Namespace=Xml.DutyPointSearchModel)]
    [KnownType(typeof(ConfigurationWithCurves))]
    public class Configuration {
        [DataMember] public char Installation { get; set; }
        [DataMember] public int ProductConfigurationId { get; set; }
    }
    
    [DataContract(Name="DutyPoint", Namespace=Xml.DutyPointSearchModel)]
    public class DutyPoint {
        [DataMember] public double Flow { get; set; }
        [DataMember] public double StaticHead { get; set; }
        [DataMember] public SystemCurve SystemCurve { get; set; }
        [DataMember] public double TotalHead { get; set; }
    }
    
    [DataContract(Name="SystemCurve", Namespace=Xml.DutyPointSearchModel)]
    public class SystemCurve {
        [DataMember] public double[] Coefficients { get; set; }
        [DataMember] public double[] Flow { get; set; }
        [DataMember] public double[] Head { get; set; }
    }
    
    [DataContract(Name="Fluid", Namespace=Xml.DutyPointSearchModel)]
    public class Fluid {
        [DataMember] public double Concentration { get; set; }
        [DataMember] public double Density { get; set; }
        [DataMember] public int Temperature { get; set; }
        [DataMember] public double Viscosity { get; set; }
    }
    
    [DataContract(Name="Answer", Namespace=Xml.DutyPointSearchModel)]
    public class Answer {
        [DataMember] public ConfigurationWithCurves[] Configurations { get; set; }
    }
    
    [DataContract(Name="ConfigurationWithCurves", Namespace=Xml.DutyPointSearchModel)]
    public class ConfigurationWithCurves : Configuration {
        [DataMember] public DutyPointSearchCurve[] Curves { get; set; }
    }
    
    [DataContract(Name="DutyPointSearchCurve", Namespace=Xml.DutyPointSearchModel)]
    public class DutyPointSearchCurve {
        [DataMember] public int CurveIndex { get; set; }
        [DataMember] public int CurveType { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public ExtendedCurveData ExtendedData { get; set; }
        [DataMember] public double[] Flow { get; set; }
        [DataMember] public double[] Head { get; set; }
        [DataMember] public double[] InputPower { get; set; }
        [DataMember] public bool IsValid { get; set; }
        [DataMember] public double[] Npsh3PercFlow { get; set; }
        [DataMember] public double[] Npsh3PercHead { get; set; }
        [DataMember] public double[] NpshFlow { get; set; }
        [DataMember] public double[] NpshHead { get; set; }
        [DataMember] public double[] OutputPower { get; set; }
        [DataMember] public double P1 { get; set; }
        [DataMember] public double P2 { get; set; }
        [DataMember] public double P2Hp { get; set; }
        [DataMember] public double SetPower { get; set; }
        [DataMember] public double[] Speed { get; set; }
    }
    
    [DataContract(Name="ExtendedCurveData", Namespace=Xml.DutyPointSearchModel)]
    public class ExtendedCurveData {
        [DataMember] public SpecificEnergyResult MinimumSpecificEnergy { get; set; }
        [DataMember] public SpecificEnergyResult SpecificEnergyAtDutyPoint { get; set; }
        [DataMember] public SystemCurve SystemCurve { get; set; }
    }
    
    [DataContract(Name="SpecificEnergyResult", Namespace=Xml.DutyPointSearchModel)]
    public class SpecificEnergyResult {
        [DataMember] public double Flow { get; set; }
        [DataMember] public double Head { get; set; }
        [DataMember] public double SpecificEnergy { get; set; }
        [DataMember] public double Speed { get; set; }
        [DataMember] public double Torque { get; set; }
    }
}
