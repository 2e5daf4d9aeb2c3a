namespace DutyPointGuarantyService.BusinessEntities {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// BusinessEntity.DutyPointData
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DutyPointData", Namespace="http://schemas.datacontract.org/2004/07/DutyPointGuarantyServ" +
        "ice.BusinessEntities")]
    public partial class DutyPointData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string dpAcceptanceGradeField;
        
        private bool dpCanMoveField;
        
        private string dpGradeField;
        
        private double dpHField;
        
        private string dpOptionalGuaranteeField;
        
        private double dpQField;
        
        private double dpRPMField;
        
        private double dpRatedShaftPowerField;
        
        private string dpStandardField;
        
        private double dpStaticHeadField;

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
        /// The Acceptance Grade.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dpAcceptanceGrade {
            get {
                return this.dpAcceptanceGradeField;
            }
            set {
                this.dpAcceptanceGradeField = value;
            }
        }

        /// <summary>
        /// Controls whether or not the duty point can be moved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool dpCanMove {
            get {
                return this.dpCanMoveField;
            }
            set {
                this.dpCanMoveField = value;
            }
        }

        /// <summary>
        /// Gets or sets the grade.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dpGrade {
            get {
                return this.dpGradeField;
            }
            set {
                this.dpGradeField = value;
            }
        }

        /// <summary>
        /// The Head.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double dpH {
            get {
                return this.dpHField;
            }
            set {
                this.dpHField = value;
            }
        }

        /// <summary>
        /// The optional guarantee.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dpOptionalGuarantee {
            get {
                return this.dpOptionalGuaranteeField;
            }
            set {
                this.dpOptionalGuaranteeField = value;
            }
        }

        /// <summary>
        /// The flow.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double dpQ {
            get {
                return this.dpQField;
            }
            set {
                this.dpQField = value;
            }
        }

        /// <summary>
        /// The RPM.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double dpRPM {
            get {
                return this.dpRPMField;
            }
            set {
                this.dpRPMField = value;
            }
        }

        /// <summary>
        /// The rated shaft power.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double dpRatedShaftPower {
            get {
                return this.dpRatedShaftPowerField;
            }
            set {
                this.dpRatedShaftPowerField = value;
            }
        }

        /// <summary>
        /// The Standard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dpStandard {
            get {
                return this.dpStandardField;
            }
            set {
                this.dpStandardField = value;
            }
        }

        /// <summary>
        /// The static head.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double dpStaticHead {
            get {
                return this.dpStaticHeadField;
            }
            set {
                this.dpStaticHeadField = value;
            }
        }
    }
}
