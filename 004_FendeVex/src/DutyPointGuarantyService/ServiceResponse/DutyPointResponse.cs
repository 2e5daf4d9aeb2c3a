namespace DutyPointGuarantyService.ServiceResponse {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the dutypoint response
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DutyPointResponse", Namespace="http://schemas.datacontract.org/2004/07/DutyPointGuara" +
        "ntyService.ServiceResponse")]
    public partial class DutyPointResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AcceptField;
        
        private string CommentField;
        
        private double EfficencyMotorField;
        
        private double EfficiencyPumpField;
        
        private double EfficiencyTotalField;
        
        private double NPSHField;
        
        private double PowerInputField;
        
        private double ShaftPowerField;
        
        private string UsedAcceptanceGradeField;
        
        private string UsedOptionalGuarantyField;
        
        private string UsedStandardField;
        
        private double dpHField;
        
        private double dpHMaxField;
        
        private double dpHMinField;
        
        private double dpQField;
        
        private double dpQMaxField;
        
        private double dpQMinField;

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
        
        /// <summary>
        /// Gets or sets a value indicating whether the duty point should be accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Accept {
            get {
                return this.AcceptField;
            }
            set {
                this.AcceptField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a comment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Motor Efficiency.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EfficencyMotor {
            get {
                return this.EfficencyMotorField;
            }
            set {
                this.EfficencyMotorField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Pump effiency.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EfficiencyPump {
            get {
                return this.EfficiencyPumpField;
            }
            set {
                this.EfficiencyPumpField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the total efficiency.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EfficiencyTotal {
            get {
                return this.EfficiencyTotalField;
            }
            set {
                this.EfficiencyTotalField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the net positive suction head.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NPSH {
            get {
                return this.NPSHField;
            }
            set {
                this.NPSHField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the power input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PowerInput {
            get {
                return this.PowerInputField;
            }
            set {
                this.PowerInputField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the shaft power.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ShaftPower {
            get {
                return this.ShaftPowerField;
            }
            set {
                this.ShaftPowerField = value;
            }
        }

        /// <summary>
        /// Gets or sets the used acceptance grade.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsedAcceptanceGrade {
            get {
                return this.UsedAcceptanceGradeField;
            }
            set {
                this.UsedAcceptanceGradeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the used optional guaranty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsedOptionalGuaranty {
            get {
                return this.UsedOptionalGuarantyField;
            }
            set {
                this.UsedOptionalGuarantyField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the used standard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsedStandard {
            get {
                return this.UsedStandardField;
            }
            set {
                this.UsedStandardField = value;
            }
        }

        /// <summary>
        /// Gets or sets the dpH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double dpH {
            get {
                return this.dpHField;
            }
            set {
                this.dpHField = value;
            }
        }
        
        /// <summary>
        /// Represents the maximum allowable dpH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double dpHMax {
            get {
                return this.dpHMaxField;
            }
            set {
                this.dpHMaxField = value;
            }
        }
        
        /// <summary>
        /// represents the minimum allowable dpH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double dpHMin {
            get {
                return this.dpHMinField;
            }
            set {
                this.dpHMinField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the dpQ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double dpQ {
            get {
                return this.dpQField;
            }
            set {
                this.dpQField = value;
            }
        }
        
        /// <summary>
        /// Represents the maximum allowable dpQ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double dpQMax {
            get {
                return this.dpQMaxField;
            }
            set {
                this.dpQMaxField = value;
            }
        }
        
        /// <summary>
        /// represents the minimum allowable dpQ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double dpQMin {
            get {
                return this.dpQMinField;
            }
            set {
                this.dpQMinField = value;
            }
        }
    }
}
