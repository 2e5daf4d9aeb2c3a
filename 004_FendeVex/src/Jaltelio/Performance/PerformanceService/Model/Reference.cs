namespace Jaltelio.Performance.PerformanceService.Model {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDataPlateByModuleChainRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.M" +
        "odel")]
    public class GetDataPlateByModuleChainRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string ApprovalNameField;
        private string ModuleChainField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalName {
            get {
                return this.ApprovalNameField;
            }
            set {
                this.ApprovalNameField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModuleChain {
            get {
                return this.ModuleChainField;
            }
            set {
                this.ModuleChainField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDataPlateByModuleChainResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.M" +
        "odel")]
    public class GetDataPlateByModuleChainResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private Jaltelio.Performance.PerformanceService.Model.DataPlate DataPlateField;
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
        public Jaltelio.Performance.PerformanceService.Model.DataPlate DataPlate {
            get {
                return this.DataPlateField;
            }
            set {
                this.DataPlateField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DataPlate", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.M" +
        "odel")]
    public class DataPlate : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ApprovalAccordingToField;
        
        private string ApprovalTypeField;
        
        private string ApprovedDriveUnitField;
        
        private string AtexCodeField;
        
        private string BrandField;
        
        private decimal CosPhiField;
        
        private decimal CurrentRatedAtMaxVoltageField;
        
        private decimal CurrentRatedAtMinVoltageField;
        
        private string DischargeDiameterField;
        
        private string DutyClassField;
        
        private decimal FrequencyField;
        
        private decimal GearBoxRatioField;
        
        private string HydraulicEndTypeField;
        
        private decimal ImpellerDiameterField;
        
        private Jaltelio.Performance.PerformanceService.Model.TemperatureDependedValue[] InputPowerField;
        
        private string InstallationTypeField;
        
        private string InsulationClassField;
        
        private bool IsSetPowerProductField;
        
        private decimal MaxAmbientTempEXField;
        
        private decimal MaxFlowField;
        
        private decimal MaxFrequencyField;
        
        private decimal MaxHeadField;
        
        private decimal MaxInputPowerEXField;
        
        private decimal MaxPowerField;
        
        private decimal MaxPropellerSpeedField;
        
        private string MgTypeField;
        
        private decimal MinPowerField;
        
        private string[] ModulesField;
        
        private string MotorDenominationField;
        
        private decimal NoLoadCurrentField;
        
        private int NominalSpeedField;
        
        private decimal NominalTorqueField;
        
        private string NotifiedBodiesField;
        
        private int PhasesField;
        
        private string PressureCharacteristicField;
        
        private string ProductApproField;
        
        private int PropellerSpeedField;
        
        private Jaltelio.Performance.PerformanceService.Model.TemperatureDependedValue[] RatedPowerHpField;
        
        private Jaltelio.Performance.PerformanceService.Model.TemperatureDependedValue[] RatedPowerKwField;
        
        private string RotationDirectionField;
        
        private string SalesDenominationField;
        
        private decimal StartCurrentAtMaxVoltageField;
        
        private decimal StartCurrentAtMinVoltageField;
        
        private decimal SubmergenceDepthField;
        
        private string TempClassField;
        
        private string TestLabApprovalNoFField;
        
        private string TestingLabNameField;
        
        private string TypeOfEnField;
        
        private int VfdOutputFrequencyField;
        
        private int VoltageMaximumField;
        
        private int VoltageMinimumField;
        
        private int WeightField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalAccordingTo {
            get {
                return this.ApprovalAccordingToField;
            }
            set {
                this.ApprovalAccordingToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalType {
            get {
                return this.ApprovalTypeField;
            }
            set {
                this.ApprovalTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovedDriveUnit {
            get {
                return this.ApprovedDriveUnitField;
            }
            set {
                this.ApprovedDriveUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AtexCode {
            get {
                return this.AtexCodeField;
            }
            set {
                this.AtexCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brand {
            get {
                return this.BrandField;
            }
            set {
                this.BrandField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CosPhi {
            get {
                return this.CosPhiField;
            }
            set {
                this.CosPhiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrentRatedAtMaxVoltage {
            get {
                return this.CurrentRatedAtMaxVoltageField;
            }
            set {
                this.CurrentRatedAtMaxVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrentRatedAtMinVoltage {
            get {
                return this.CurrentRatedAtMinVoltageField;
            }
            set {
                this.CurrentRatedAtMinVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DischargeDiameter {
            get {
                return this.DischargeDiameterField;
            }
            set {
                this.DischargeDiameterField = value;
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
        public decimal Frequency {
            get {
                return this.FrequencyField;
            }
            set {
                this.FrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GearBoxRatio {
            get {
                return this.GearBoxRatioField;
            }
            set {
                this.GearBoxRatioField = value;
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
        public decimal ImpellerDiameter {
            get {
                return this.ImpellerDiameterField;
            }
            set {
                this.ImpellerDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jaltelio.Performance.PerformanceService.Model.TemperatureDependedValue[] InputPower {
            get {
                return this.InputPowerField;
            }
            set {
                this.InputPowerField = value;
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
        public bool IsSetPowerProduct {
            get {
                return this.IsSetPowerProductField;
            }
            set {
                this.IsSetPowerProductField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxAmbientTempEX {
            get {
                return this.MaxAmbientTempEXField;
            }
            set {
                this.MaxAmbientTempEXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxFlow {
            get {
                return this.MaxFlowField;
            }
            set {
                this.MaxFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxFrequency {
            get {
                return this.MaxFrequencyField;
            }
            set {
                this.MaxFrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxHead {
            get {
                return this.MaxHeadField;
            }
            set {
                this.MaxHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxInputPowerEX {
            get {
                return this.MaxInputPowerEXField;
            }
            set {
                this.MaxInputPowerEXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxPower {
            get {
                return this.MaxPowerField;
            }
            set {
                this.MaxPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxPropellerSpeed {
            get {
                return this.MaxPropellerSpeedField;
            }
            set {
                this.MaxPropellerSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgType {
            get {
                return this.MgTypeField;
            }
            set {
                this.MgTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MinPower {
            get {
                return this.MinPowerField;
            }
            set {
                this.MinPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Modules {
            get {
                return this.ModulesField;
            }
            set {
                this.ModulesField = value;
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
        public decimal NoLoadCurrent {
            get {
                return this.NoLoadCurrentField;
            }
            set {
                this.NoLoadCurrentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NominalSpeed {
            get {
                return this.NominalSpeedField;
            }
            set {
                this.NominalSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NominalTorque {
            get {
                return this.NominalTorqueField;
            }
            set {
                this.NominalTorqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifiedBodies {
            get {
                return this.NotifiedBodiesField;
            }
            set {
                this.NotifiedBodiesField = value;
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
        public string PressureCharacteristic {
            get {
                return this.PressureCharacteristicField;
            }
            set {
                this.PressureCharacteristicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductAppro {
            get {
                return this.ProductApproField;
            }
            set {
                this.ProductApproField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PropellerSpeed {
            get {
                return this.PropellerSpeedField;
            }
            set {
                this.PropellerSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jaltelio.Performance.PerformanceService.Model.TemperatureDependedValue[] RatedPowerHp {
            get {
                return this.RatedPowerHpField;
            }
            set {
                this.RatedPowerHpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jaltelio.Performance.PerformanceService.Model.TemperatureDependedValue[] RatedPowerKw {
            get {
                return this.RatedPowerKwField;
            }
            set {
                this.RatedPowerKwField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RotationDirection {
            get {
                return this.RotationDirectionField;
            }
            set {
                this.RotationDirectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesDenomination {
            get {
                return this.SalesDenominationField;
            }
            set {
                this.SalesDenominationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal StartCurrentAtMaxVoltage {
            get {
                return this.StartCurrentAtMaxVoltageField;
            }
            set {
                this.StartCurrentAtMaxVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal StartCurrentAtMinVoltage {
            get {
                return this.StartCurrentAtMinVoltageField;
            }
            set {
                this.StartCurrentAtMinVoltageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SubmergenceDepth {
            get {
                return this.SubmergenceDepthField;
            }
            set {
                this.SubmergenceDepthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TempClass {
            get {
                return this.TempClassField;
            }
            set {
                this.TempClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestLabApprovalNoF {
            get {
                return this.TestLabApprovalNoFField;
            }
            set {
                this.TestLabApprovalNoFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestingLabName {
            get {
                return this.TestingLabNameField;
            }
            set {
                this.TestingLabNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeOfEn {
            get {
                return this.TypeOfEnField;
            }
            set {
                this.TypeOfEnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VfdOutputFrequency {
            get {
                return this.VfdOutputFrequencyField;
            }
            set {
                this.VfdOutputFrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VoltageMaximum {
            get {
                return this.VoltageMaximumField;
            }
            set {
                this.VoltageMaximumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VoltageMinimum {
            get {
                return this.VoltageMinimumField;
            }
            set {
                this.VoltageMinimumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TemperatureDependedValue", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.M" +
        "odel")]
    public class TemperatureDependedValue : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AmbientTemperatureField;
        
        private decimal ValueField;
        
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
        public decimal Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllPumpsResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.M" +
        "odel")]
    public class GetAllPumpsResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private Jaltelio.Performance.PerformanceService.Model.PumpDataDTO[] PumpsField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jaltelio.Performance.PerformanceService.Model.PumpDataDTO[] Pumps {
            get {
                return this.PumpsField;
            }
            set {
                this.PumpsField = value;
            }
        }
    }
}
