namespace Jaltelio.Performance.PerformanceService.Model {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PumpDataDTO", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class PumpDataDTO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AmbientTemperatureField;
        
        private int ConfigIssueField;
        
        private string CoolingTypeField;
        
        private System.Nullable<int> DesignVoltageField;
        
        private System.Nullable<int> DischargeDiameterField;
        
        private int DriveUnitComponentIdField;
        
        private int DriveUnitGeometryIdField;
        
        private string DriveUnitTypeField;
        
        private string DutyClassField;
        
        private int HydraulicComponentIdField;
        
        private string HydraulicEndTypeField;
        
        private int HydraulicGeometryIdField;
        
        private System.Nullable<int> HydraulicMaxSpeedField;
        
        private System.Nullable<int> HydraulicMinSpeedField;
        
        private int HydraulicModuleIssueField;
        
        private string HydraulicModulesField;

        private System.Nullable<int> ImpellerDiameterField;
        
        private int ImpellerInertiaField;
        
        private string ImpellerModuleField;
        
        private string ImpellerMtrlStdNoField;
        
        private string ImpellerMtrlTextField;
        
        private System.Nullable<int> InletDiameterField;

        private string InstallationTypeField;
        
        private string InsulationClassField;
        
        private bool IsBaseRatingField;
        
        private int LimitIdField;

        private System.Nullable<int> MaxSpeedField;
        
        private System.Nullable<decimal> MaxTorqueField;
        
        private System.Nullable<int> MaxVoltageField;
        
        private System.Nullable<int> MinSpeedField;
        
        private System.Nullable<decimal> MinTorqueField;
        
        private System.Nullable<int> MinVoltageField;
        
        private decimal MomentOfInertiaField;
        
        private string MotorDenomEditField;
        
        private int MotorIssueField;
        
        private string MotorModuleField;
        
        private int MotorModuleIssueField;
        
        private System.Nullable<int> MotorWeightField;
        
        private System.Nullable<int> NoOfBladesField;
        
        private System.Nullable<int> NominalSpeedField;
        
        private System.Nullable<int> NominalTorqueField;
        
        private int PhasesField;
        
        private int PolesField;
        
        private string PressureCharacteristicField;
        
        private int ProductConfigurationIdField;
        
        private int RatedDuIdField;
        
        private decimal RatedPowerHpField;
        
        private decimal RatedPowerKwField;
        
        private System.Nullable<int> ReplacingField;
        
        private string SalesCodeField;
        
        private int SealMaxSpeedField;
        
        private decimal SealTorqueField;
        
        private string StatorField;
        
        private int StatusField;
        
        private System.Nullable<int> ThroughletDiameterField;
        
        private string VersionCodeField;
        
        private string VoluteModuleField;
        
        private string VoluteMtrlStdNoField;
        
        private string VoluteMtrlTextField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AmbientTemperature {
            get {
                return this.AmbientTemperatureField;
            }
            set {
                this.AmbientTemperatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ConfigIssue {
            get {
                return this.ConfigIssueField;
            }
            set {
                this.ConfigIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CoolingType {
            get {
                return this.CoolingTypeField;
            }
            set {
                this.CoolingTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DesignVoltage {
            get {
                return this.DesignVoltageField;
            }
            set {
                this.DesignVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DischargeDiameter {
            get {
                return this.DischargeDiameterField;
            }
            set {
                this.DischargeDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DriveUnitComponentId {
            get {
                return this.DriveUnitComponentIdField;
            }
            set {
                this.DriveUnitComponentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DriveUnitGeometryId {
            get {
                return this.DriveUnitGeometryIdField;
            }
            set {
                this.DriveUnitGeometryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DriveUnitType {
            get {
                return this.DriveUnitTypeField;
            }
            set {
                this.DriveUnitTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DutyClass {
            get {
                return this.DutyClassField;
            }
            set {
                this.DutyClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HydraulicComponentId {
            get {
                return this.HydraulicComponentIdField;
            }
            set {
                this.HydraulicComponentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HydraulicEndType {
            get {
                return this.HydraulicEndTypeField;
            }
            set {
                this.HydraulicEndTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HydraulicGeometryId {
            get {
                return this.HydraulicGeometryIdField;
            }
            set {
                this.HydraulicGeometryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HydraulicMaxSpeed {
            get {
                return this.HydraulicMaxSpeedField;
            }
            set {
                this.HydraulicMaxSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HydraulicMinSpeed {
            get {
                return this.HydraulicMinSpeedField;
            }
            set {
                this.HydraulicMinSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HydraulicModuleIssue {
            get {
                return this.HydraulicModuleIssueField;
            }
            set {
                this.HydraulicModuleIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HydraulicModules {
            get {
                return this.HydraulicModulesField;
            }
            set {
                this.HydraulicModulesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ImpellerDiameter {
            get {
                return this.ImpellerDiameterField;
            }
            set {
                this.ImpellerDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ImpellerInertia {
            get {
                return this.ImpellerInertiaField;
            }
            set {
                this.ImpellerInertiaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImpellerModule {
            get {
                return this.ImpellerModuleField;
            }
            set {
                this.ImpellerModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImpellerMtrlStdNo {
            get {
                return this.ImpellerMtrlStdNoField;
            }
            set {
                this.ImpellerMtrlStdNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImpellerMtrlText {
            get {
                return this.ImpellerMtrlTextField;
            }
            set {
                this.ImpellerMtrlTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InletDiameter {
            get {
                return this.InletDiameterField;
            }
            set {
                this.InletDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallationType {
            get {
                return this.InstallationTypeField;
            }
            set {
                this.InstallationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsulationClass {
            get {
                return this.InsulationClassField;
            }
            set {
                this.InsulationClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBaseRating {
            get {
                return this.IsBaseRatingField;
            }
            set {
                this.IsBaseRatingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LimitId {
            get {
                return this.LimitIdField;
            }
            set {
                this.LimitIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxSpeed {
            get {
                return this.MaxSpeedField;
            }
            set {
                this.MaxSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MaxTorque {
            get {
                return this.MaxTorqueField;
            }
            set {
                this.MaxTorqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxVoltage {
            get {
                return this.MaxVoltageField;
            }
            set {
                this.MaxVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MinSpeed {
            get {
                return this.MinSpeedField;
            }
            set {
                this.MinSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MinTorque {
            get {
                return this.MinTorqueField;
            }
            set {
                this.MinTorqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MinVoltage {
            get {
                return this.MinVoltageField;
            }
            set {
                this.MinVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MomentOfInertia {
            get {
                return this.MomentOfInertiaField;
            }
            set {
                this.MomentOfInertiaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MotorDenomEdit {
            get {
                return this.MotorDenomEditField;
            }
            set {
                this.MotorDenomEditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MotorIssue {
            get {
                return this.MotorIssueField;
            }
            set {
                this.MotorIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MotorModule {
            get {
                return this.MotorModuleField;
            }
            set {
                this.MotorModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MotorModuleIssue {
            get {
                return this.MotorModuleIssueField;
            }
            set {
                this.MotorModuleIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MotorWeight {
            get {
                return this.MotorWeightField;
            }
            set {
                this.MotorWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NoOfBlades {
            get {
                return this.NoOfBladesField;
            }
            set {
                this.NoOfBladesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NominalSpeed {
            get {
                return this.NominalSpeedField;
            }
            set {
                this.NominalSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NominalTorque {
            get {
                return this.NominalTorqueField;
            }
            set {
                this.NominalTorqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Phases {
            get {
                return this.PhasesField;
            }
            set {
                this.PhasesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Poles {
            get {
                return this.PolesField;
            }
            set {
                this.PolesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PressureCharacteristic {
            get {
                return this.PressureCharacteristicField;
            }
            set {
                this.PressureCharacteristicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductConfigurationId {
            get {
                return this.ProductConfigurationIdField;
            }
            set {
                this.ProductConfigurationIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RatedDuId {
            get {
                return this.RatedDuIdField;
            }
            set {
                this.RatedDuIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RatedPowerHp {
            get {
                return this.RatedPowerHpField;
            }
            set {
                this.RatedPowerHpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RatedPowerKw {
            get {
                return this.RatedPowerKwField;
            }
            set {
                this.RatedPowerKwField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Replacing {
            get {
                return this.ReplacingField;
            }
            set {
                this.ReplacingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesCode {
            get {
                return this.SalesCodeField;
            }
            set {
                this.SalesCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SealMaxSpeed {
            get {
                return this.SealMaxSpeedField;
            }
            set {
                this.SealMaxSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SealTorque {
            get {
                return this.SealTorqueField;
            }
            set {
                this.SealTorqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stator {
            get {
                return this.StatorField;
            }
            set {
                this.StatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ThroughletDiameter {
            get {
                return this.ThroughletDiameterField;
            }
            set {
                this.ThroughletDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionCode {
            get {
                return this.VersionCodeField;
            }
            set {
                this.VersionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoluteModule {
            get {
                return this.VoluteModuleField;
            }
            set {
                this.VoluteModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoluteMtrlStdNo {
            get {
                return this.VoluteMtrlStdNoField;
            }
            set {
                this.VoluteMtrlStdNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoluteMtrlText {
            get {
                return this.VoluteMtrlTextField;
            }
            set {
                this.VoluteMtrlTextField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetApprovalsByModuleChainResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class GetApprovalsByModuleChainResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Collections.Generic.Dictionary<string, string> ApprovalsField;
        
        private string MessageField;
        
        private string RequestedModuleChainField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Approvals {
            get {
                return this.ApprovalsField;
            }
            set {
                this.ApprovalsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestedModuleChain {
            get {
                return this.RequestedModuleChainField;
            }
            set {
                this.RequestedModuleChainField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Jaltelio.Performance.PerformanceService.Model.VFD.VFDSettingsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Jaltelio.Performance.PerformanceService.Model.DutyPointSearchResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Jaltelio.Performance.PerformanceService.Model.MChar.PerformanceCheckResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Jaltelio.Performance.PerformanceService.Model.GetCaptInformationRequest))]
    public class BaseResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string[] ValidationErrorsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ValidationErrors {
            get {
                return this.ValidationErrorsField;
            }
            set {
                this.ValidationErrorsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DutyPointSearchResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class DutyPointSearchResponse : BaseResponse {
        
        private Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.Answer[] AnswersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.Answer[] Answers {
            get {
                return this.AnswersField;
            }
            set {
                this.AnswersField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCaptInformationRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class GetCaptInformationRequest : BaseResponse {
        
        private string ImpellerModuleField;
        
        private Jaltelio.Performance.PerformanceService.Model.Enumerators.Status InformationStatusField;
        
        private string MotorModuleField;
        
        private int NoOfCurvePointsField;
        
        private string ProductCodeField;
        
        private System.Nullable<System.DateTime> TimeStampField;
        
        private string VoluteModuleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImpellerModule {
            get {
                return this.ImpellerModuleField;
            }
            set {
                this.ImpellerModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jaltelio.Performance.PerformanceService.Model.Enumerators.Status InformationStatus {
            get {
                return this.InformationStatusField;
            }
            set {
                this.InformationStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MotorModule {
            get {
                return this.MotorModuleField;
            }
            set {
                this.MotorModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NoOfCurvePoints {
            get {
                return this.NoOfCurvePointsField;
            }
            set {
                this.NoOfCurvePointsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductCode {
            get {
                return this.ProductCodeField;
            }
            set {
                this.ProductCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                this.TimeStampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoluteModule {
            get {
                return this.VoluteModuleField;
            }
            set {
                this.VoluteModuleField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCaptInformationResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class GetCaptInformationResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CaptComparisonCurve ComparisonCurveField;
        
        private string MessageField;
        
        private CaptProductData ProductDataField;

        private CaptTestSetting TestSettingField;
        
        private System.DateTime WebServiceCallTimeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CaptComparisonCurve ComparisonCurve {
            get {
                return this.ComparisonCurveField;
            }
            set {
                this.ComparisonCurveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CaptProductData ProductData {
            get {
                return this.ProductDataField;
            }
            set {
                this.ProductDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CaptTestSetting TestSetting {
            get {
                return this.TestSettingField;
            }
            set {
                this.TestSettingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WebServiceCallTime {
            get {
                return this.WebServiceCallTimeField;
            }
            set {
                this.WebServiceCallTimeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaptComparisonCurve", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class CaptComparisonCurve : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double[] FlowField;
        
        private double[] FlowMaxField;
        
        private double[] FlowMinField;
        
        private double[] HeadField;
        
        private double[] HeadMaxField;
        
        private double[] HeadMinField;

        private double[] InputPowerField;
        
        private double[] InputPowerMaxField;
        
        private double[] InputPowerMinField;
        
        private double[] ShaftPowerField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] Flow {
            get {
                return this.FlowField;
            }
            set {
                this.FlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] FlowMax {
            get {
                return this.FlowMaxField;
            }
            set {
                this.FlowMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] FlowMin {
            get {
                return this.FlowMinField;
            }
            set {
                this.FlowMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] Head {
            get {
                return this.HeadField;
            }
            set {
                this.HeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] HeadMax {
            get {
                return this.HeadMaxField;
            }
            set {
                this.HeadMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] HeadMin {
            get {
                return this.HeadMinField;
            }
            set {
                this.HeadMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] InputPower {
            get {
                return this.InputPowerField;
            }
            set {
                this.InputPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] InputPowerMax {
            get {
                return this.InputPowerMaxField;
            }
            set {
                this.InputPowerMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] InputPowerMin {
            get {
                return this.InputPowerMinField;
            }
            set {
                this.InputPowerMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] ShaftPower {
            get {
                return this.ShaftPowerField;
            }
            set {
                this.ShaftPowerField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaptProductData", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class CaptProductData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int BladeAngleField;
        
        private int DischargeDiameterField;
        
        private System.Nullable<int> ImpellerDiameterField;
        
        private string ImpellerDrawingNumberField;
        
        private string InstallationTypeField;

        private int MaxVoltageField;
        
        private int MinVoltageField;
        
        private string MotorDenominationField;
        
        private int NoOfPhasesField;
        
        private int NoOfPolesField;
        
        private int ProductConfigurationIdField;
        
        private double RatedCurrentAtMaxVoltageField;
        
        private double RatedCurrentAtMinVoltageField;
        
        private double RatedInputPowerField;
        
        private double RatedPowerField;
        
        private double SealTorqueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BladeAngle {
            get {
                return this.BladeAngleField;
            }
            set {
                this.BladeAngleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DischargeDiameter {
            get {
                return this.DischargeDiameterField;
            }
            set {
                this.DischargeDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ImpellerDiameter {
            get {
                return this.ImpellerDiameterField;
            }
            set {
                this.ImpellerDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImpellerDrawingNumber {
            get {
                return this.ImpellerDrawingNumberField;
            }
            set {
                this.ImpellerDrawingNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallationType {
            get {
                return this.InstallationTypeField;
            }
            set {
                this.InstallationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxVoltage {
            get {
                return this.MaxVoltageField;
            }
            set {
                this.MaxVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinVoltage {
            get {
                return this.MinVoltageField;
            }
            set {
                this.MinVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MotorDenomination {
            get {
                return this.MotorDenominationField;
            }
            set {
                this.MotorDenominationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NoOfPhases {
            get {
                return this.NoOfPhasesField;
            }
            set {
                this.NoOfPhasesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NoOfPoles {
            get {
                return this.NoOfPolesField;
            }
            set {
                this.NoOfPolesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductConfigurationId {
            get {
                return this.ProductConfigurationIdField;
            }
            set {
                this.ProductConfigurationIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RatedCurrentAtMaxVoltage {
            get {
                return this.RatedCurrentAtMaxVoltageField;
            }
            set {
                this.RatedCurrentAtMaxVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RatedCurrentAtMinVoltage {
            get {
                return this.RatedCurrentAtMinVoltageField;
            }
            set {
                this.RatedCurrentAtMinVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RatedInputPower {
            get {
                return this.RatedInputPowerField;
            }
            set {
                this.RatedInputPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RatedPower {
            get {
                return this.RatedPowerField;
            }
            set {
                this.RatedPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SealTorque {
            get {
                return this.SealTorqueField;
            }
            set {
                this.SealTorqueField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaptTestSetting", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class CaptTestSetting : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int TestFrequencyField;
        
        private int TestInputVoltageField;
        
        private double TestSpeedField;
        
        private double TestVfdOutputFrequencyField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TestFrequency {
            get {
                return this.TestFrequencyField;
            }
            set {
                this.TestFrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TestInputVoltage {
            get {
                return this.TestInputVoltageField;
            }
            set {
                this.TestInputVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TestSpeed {
            get {
                return this.TestSpeedField;
            }
            set {
                this.TestSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TestVfdOutputFrequency {
            get {
                return this.TestVfdOutputFrequencyField;
            }
            set {
                this.TestVfdOutputFrequencyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DutyPointSearchRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Mode" +
        "l")]
    public class DutyPointSearchRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.Question[] QuestionsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.Question[] Questions {
            get {
                return this.QuestionsField;
            }
            set {
                this.QuestionsField = value;
            }
        }
    }
}
