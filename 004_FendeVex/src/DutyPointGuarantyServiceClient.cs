[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class DutyPointGuarantyServiceClient : System.ServiceModel.ClientBase<IDutyPointGuarantyService>, IDutyPointGuarantyService {
    
    public DutyPointGuarantyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public DutyPointGuarantyService.ServiceResponse.DutyPointResponse GetDutyPointGuarantyCtrl(DutyPointGuarantyService.ServiceRequest.DutyPointRequest request) {
        return base.Channel.GetDutyPointGuarantyCtrl(request);
    }
    
    public string[] GetStandards() {
        return base.Channel.GetStandards();
    }
    
    public string[] GetOldStandards() {
        return base.Channel.GetOldStandards();
    }
    
    public string[] GetAvailableManufacturers() {
        return base.Channel.GetAvailableManufacturers();
    }
    
    public string[] GetAvailableHydraulicEndTypes() {
        return base.Channel.GetAvailableHydraulicEndTypes();
    }
    
    public string[] GetAvailableAcceptanceGrades() {
        return base.Channel.GetAvailableAcceptanceGrades();
    }
    
    public string[] GetAvailableOptionalGuarantees() {
        return base.Channel.GetAvailableOptionalGuarantees();
    }
    
    public string[] GetGrades() {
        return base.Channel.GetGrades();
    }
    
    public string[] GetGradesForOldStandard(string oldstandard) {
        return base.Channel.GetGradesForOldStandard(oldstandard);
    }
    
    public string ServiceVersion() {
        return base.Channel.ServiceVersion();
    }
}
