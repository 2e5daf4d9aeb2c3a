namespace DutyPointGuarantyService.BusinessEntities {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// BusinessEntity.PerformanceData
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PerformanceData", Namespace="http://schemas.datacontract.org/2004/07/DutyPointGuarantyS" +
        "ervice.BusinessEntities")]
    public partial class PerformanceData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double[] arrHField;
        
        private double[] arrH_NPSHField;
        
        private double[] arrPinputField;
        
        private double[] arrPshaftField;
        
        private double[] arrQField;
        
        private double[] arrQ_NPSHField;
        
        private double[] arrRPMField;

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
        /// Gets or sets the head.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double[] arrH {
            get {
                return this.arrHField;
            }
            set {
                this.arrHField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the head at NPSH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double[] arrH_NPSH {
            get {
                return this.arrH_NPSHField;
            }
            set {
                this.arrH_NPSHField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the power input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double[] arrPinput {
            get {
                return this.arrPinputField;
            }
            set {
                this.arrPinputField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the power shaft.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double[] arrPshaft {
            get {
                return this.arrPshaftField;
            }
            set {
                this.arrPshaftField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the flow.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double[] arrQ {
            get {
                return this.arrQField;
            }
            set {
                this.arrQField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the flow at NPSH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double[] arrQ_NPSH {
            get {
                return this.arrQ_NPSHField;
            }
            set {
                this.arrQ_NPSHField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the RPM.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double[] arrRPM {
            get {
                return this.arrRPMField;
            }
            set {
                this.arrRPMField = value;
            }
        }
    }
}
