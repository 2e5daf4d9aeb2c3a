namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Question", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class Question : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Configuration[] ConfigurationsField;
        
        private DutyPoint[] DutyPointsField;
        
        private Fluid FluidField;
        
        private int NumberOfPumpsField;
        
        private double[] OperatingShaftPowerField;
        
        private string PumpCouplingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Configuration[] Configurations {
            get {
                return this.ConfigurationsField;
            }
            set {
                this.ConfigurationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DutyPoint[] DutyPoints {
            get {
                return this.DutyPointsField;
            }
            set {
                this.DutyPointsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Fluid Fluid {
            get {
                return this.FluidField;
            }
            set {
                this.FluidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfPumps {
            get {
                return this.NumberOfPumpsField;
            }
            set {
                this.NumberOfPumpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] OperatingShaftPower {
            get {
                return this.OperatingShaftPowerField;
            }
            set {
                this.OperatingShaftPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PumpCoupling {
            get {
                return this.PumpCouplingField;
            }
            set {
                this.PumpCouplingField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Configuration", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConfigurationWithCurves))]
    public class Configuration : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private char InstallationField;
        
        private int ProductConfigurationIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char Installation {
            get {
                return this.InstallationField;
            }
            set {
                this.InstallationField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DutyPoint", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class DutyPoint : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double FlowField;
        
        private double StaticHeadField;
        
        private SystemCurve SystemCurveField;
        
        private double TotalHeadField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Flow {
            get {
                return this.FlowField;
            }
            set {
                this.FlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StaticHead {
            get {
                return this.StaticHeadField;
            }
            set {
                this.StaticHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemCurve SystemCurve {
            get {
                return this.SystemCurveField;
            }
            set {
                this.SystemCurveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalHead {
            get {
                return this.TotalHeadField;
            }
            set {
                this.TotalHeadField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemCurve", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class SystemCurve : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double[] CoefficientsField;
        
        private double[] FlowField;
        
        private double[] HeadField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] Coefficients {
            get {
                return this.CoefficientsField;
            }
            set {
                this.CoefficientsField = value;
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
        public double[] Head {
            get {
                return this.HeadField;
            }
            set {
                this.HeadField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Fluid", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class Fluid : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double ConcentrationField;
        
        private double DensityField;
        
        private int TemperatureField;
        
        private double ViscosityField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Concentration {
            get {
                return this.ConcentrationField;
            }
            set {
                this.ConcentrationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Density {
            get {
                return this.DensityField;
            }
            set {
                this.DensityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Temperature {
            get {
                return this.TemperatureField;
            }
            set {
                this.TemperatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Viscosity {
            get {
                return this.ViscosityField;
            }
            set {
                this.ViscosityField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Answer", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class Answer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ConfigurationWithCurves[] ConfigurationsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ConfigurationWithCurves[] Configurations {
            get {
                return this.ConfigurationsField;
            }
            set {
                this.ConfigurationsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationWithCurves", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class ConfigurationWithCurves : Configuration {
        
        private DutyPointSearchCurve[] CurvesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DutyPointSearchCurve[] Curves {
            get {
                return this.CurvesField;
            }
            set {
                this.CurvesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DutyPointSearchCurve", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class DutyPointSearchCurve : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int CurveIndexField;
        
        private int CurveTypeField;
        
        private string ErrorMessageField;
        
        private ExtendedCurveData ExtendedDataField;
        
        private double[] FlowField;
        
        private double[] HeadField;
        
        private double[] InputPowerField;
        
        private bool IsValidField;
        
        private double[] Npsh3PercFlowField;
        
        private double[] Npsh3PercHeadField;
        
        private double[] NpshFlowField;
        
        private double[] NpshHeadField;
        
        private double[] OutputPowerField;
        
        private double P1Field;
        
        private double P2Field;
        
        private double P2HpField;
        
        private double SetPowerField;
        
        private double[] SpeedField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurveIndex {
            get {
                return this.CurveIndexField;
            }
            set {
                this.CurveIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurveType {
            get {
                return this.CurveTypeField;
            }
            set {
                this.CurveTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExtendedCurveData ExtendedData {
            get {
                return this.ExtendedDataField;
            }
            set {
                this.ExtendedDataField = value;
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
        public double[] Head {
            get {
                return this.HeadField;
            }
            set {
                this.HeadField = value;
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
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                this.IsValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] Npsh3PercFlow {
            get {
                return this.Npsh3PercFlowField;
            }
            set {
                this.Npsh3PercFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] Npsh3PercHead {
            get {
                return this.Npsh3PercHeadField;
            }
            set {
                this.Npsh3PercHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] NpshFlow {
            get {
                return this.NpshFlowField;
            }
            set {
                this.NpshFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] NpshHead {
            get {
                return this.NpshHeadField;
            }
            set {
                this.NpshHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] OutputPower {
            get {
                return this.OutputPowerField;
            }
            set {
                this.OutputPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double P1 {
            get {
                return this.P1Field;
            }
            set {
                this.P1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double P2 {
            get {
                return this.P2Field;
            }
            set {
                this.P2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double P2Hp {
            get {
                return this.P2HpField;
            }
            set {
                this.P2HpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SetPower {
            get {
                return this.SetPowerField;
            }
            set {
                this.SetPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] Speed {
            get {
                return this.SpeedField;
            }
            set {
                this.SpeedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtendedCurveData", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class ExtendedCurveData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SpecificEnergyResult MinimumSpecificEnergyField;
        
        private SpecificEnergyResult SpecificEnergyAtDutyPointField;
        
        private SystemCurve SystemCurveField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SpecificEnergyResult MinimumSpecificEnergy {
            get {
                return this.MinimumSpecificEnergyField;
            }
            set {
                this.MinimumSpecificEnergyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SpecificEnergyResult SpecificEnergyAtDutyPoint {
            get {
                return this.SpecificEnergyAtDutyPointField;
            }
            set {
                this.SpecificEnergyAtDutyPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemCurve SystemCurve {
            get {
                return this.SystemCurveField;
            }
            set {
                this.SystemCurveField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecificEnergyResult", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel")]
    public class SpecificEnergyResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double FlowField;
        
        private double HeadField;
        
        private double SpecificEnergyField;
        
        private double SpeedField;
        
        private double TorqueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Flow {
            get {
                return this.FlowField;
            }
            set {
                this.FlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Head {
            get {
                return this.HeadField;
            }
            set {
                this.HeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpecificEnergy {
            get {
                return this.SpecificEnergyField;
            }
            set {
                this.SpecificEnergyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Speed {
            get {
                return this.SpeedField;
            }
            set {
                this.SpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Torque {
            get {
                return this.TorqueField;
            }
            set {
                this.TorqueField = value;
            }
        }
    }
}
