namespace Jaltelio.Service.Analysis.DataContracts.Response {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the results of an energy report request
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnergyReportResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Analysis.D" +
        "ataContracts.Response")]
    public partial class EnergyReportResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FilePathField;
        
        private bool ResultField;
        
        private string ResultMessageField;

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
        /// Gets or sets the file path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilePath {
            get {
                return this.FilePathField;
            }
            set {
                this.FilePathField = value;
            }
        }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a result message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultMessage {
            get {
                return this.ResultMessageField;
            }
            set {
                this.ResultMessageField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents energy values for an instant in time.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnergyValueResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Analy" +
        "sis.DataContracts.Response")]
    public partial class EnergyValueResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double AveragePowerField;
        
        private double EnergyValueField;
        
        private bool ResultField;
        
        private string ResultMessageField;
        
        private double TimeField;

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
        public double AveragePower {
            get {
                return this.AveragePowerField;
            }
            set {
                this.AveragePowerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EnergyValue {
            get {
                return this.EnergyValueField;
            }
            set {
                this.EnergyValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultMessage {
            get {
                return this.ResultMessageField;
            }
            set {
                this.ResultMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Time {
            get {
                return this.TimeField;
            }
            set {
                this.TimeField = value;
            }
        }
    }
}
