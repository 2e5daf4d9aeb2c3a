namespace Jaltelio.Performance.PerformanceService.Model.VFD {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VFDSettingsResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.VFD")]
    public class VFDSettingsResponse : Jaltelio.Performance.PerformanceService.Model.BaseResponse {
    }
}
