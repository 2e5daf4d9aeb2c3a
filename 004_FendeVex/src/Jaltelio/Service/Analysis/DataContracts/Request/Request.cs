namespace Jaltelio.Service.Analysis.DataContracts.Request {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the data common to all calculation requests.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestBase", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Analysis.Dat" +
        "aContracts.Request")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConcertorRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SmartRunRequest))]
    public partial class RequestBase : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double DesignFlowField;
        
        private double[] DurationFlowField;
        
        private double[] DurationPercentageField;
        
        private string LanguageField;
        
        private double NetFrequencyField;
        
        private int NumberOfPumpsField;
        
        private string PumpNameField;
        
        private double StaticHeadField;
        
        private double SystemCurveFlowField;
        
        private double SystemCurveHeadField;
        
        private Unit[] UnitsField;

        /// <summary>
        /// Gets or sets the Extension Data Object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DesignFlow {
            get {
                return this.DesignFlowField;
            }
            set {
                this.DesignFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] DurationFlow {
            get {
                return this.DurationFlowField;
            }
            set {
                this.DurationFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] DurationPercentage {
            get {
                return this.DurationPercentageField;
            }
            set {
                this.DurationPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NetFrequency {
            get {
                return this.NetFrequencyField;
            }
            set {
                this.NetFrequencyField = value;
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
        public string PumpName {
            get {
                return this.PumpNameField;
            }
            set {
                this.PumpNameField = value;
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
        public double SystemCurveFlow {
            get {
                return this.SystemCurveFlowField;
            }
            set {
                this.SystemCurveFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SystemCurveHead {
            get {
                return this.SystemCurveHeadField;
            }
            set {
                this.SystemCurveHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Unit[] Units {
            get {
                return this.UnitsField;
            }
            set {
                this.UnitsField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a Concertor calculation.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConcertorRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Anal" +
        "ysis.DataContracts.Request")]
    public partial class ConcertorRequest : RequestBase {
        
        private double[] DutyPointFlowField;
        
        private double[] DutyPointHeadField;
        
        private double[] DutyPointInputPowerField;
        
        private double[] DutyPointSpeedField;
        
        private double[] MaxFlowField;
        
        private double[] MaxHeadField;
        
        private double[] MaxInputPowerField;
        
        private double[] MaxSpeedField;
        
        private double[] MinFlowField;
        
        private double[] MinHeadField;
        
        private double[] MinInputPowerField;
        
        private double[] MinSpeedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] DutyPointFlow {
            get {
                return this.DutyPointFlowField;
            }
            set {
                this.DutyPointFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] DutyPointHead {
            get {
                return this.DutyPointHeadField;
            }
            set {
                this.DutyPointHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] DutyPointInputPower {
            get {
                return this.DutyPointInputPowerField;
            }
            set {
                this.DutyPointInputPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] DutyPointSpeed {
            get {
                return this.DutyPointSpeedField;
            }
            set {
                this.DutyPointSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MaxFlow {
            get {
                return this.MaxFlowField;
            }
            set {
                this.MaxFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MaxHead {
            get {
                return this.MaxHeadField;
            }
            set {
                this.MaxHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MaxInputPower {
            get {
                return this.MaxInputPowerField;
            }
            set {
                this.MaxInputPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MaxSpeed {
            get {
                return this.MaxSpeedField;
            }
            set {
                this.MaxSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MinFlow {
            get {
                return this.MinFlowField;
            }
            set {
                this.MinFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MinHead {
            get {
                return this.MinHeadField;
            }
            set {
                this.MinHeadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MinInputPower {
            get {
                return this.MinInputPowerField;
            }
            set {
                this.MinInputPowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] MinSpeed {
            get {
                return this.MinSpeedField;
            }
            set {
                this.MinSpeedField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a Smart Run calculation.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmartRunRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Ana" +
        "lysis.DataContracts.Request")]
    public partial class SmartRunRequest : RequestBase {
        
        private CurvePoint[] InputPowerCurveField;
        
        private bool LspmMotorField;
        
        private double OperatingFrequencyField;
        
        private CurvePoint[] QhCurveField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CurvePoint[] InputPowerCurve {
            get {
                return this.InputPowerCurveField;
            }
            set {
                this.InputPowerCurveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LspmMotor {
            get {
                return this.LspmMotorField;
            }
            set {
                this.LspmMotorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double OperatingFrequency {
            get {
                return this.OperatingFrequencyField;
            }
            set {
                this.OperatingFrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CurvePoint[] QhCurve {
            get {
                return this.QhCurveField;
            }
            set {
                this.QhCurveField = value;
            }
        }
    }
}
