namespace Jaltelio.Performance.PerformanceService.Model.VFD {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the VFD Service settings.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VFDServiceSettings", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceServ" +
        "ice.Model.VFD")]
    public partial class VFDServiceSettings : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FilePathField;
        
        private string FileTimeField;
        
        private string VersionField;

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
        /// Gets or sets the File Path.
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
        /// Gets or sets the Time Stamp.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileTime {
            get {
                return this.FileTimeField;
            }
            set {
                this.FileTimeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Version Number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a set of parameter settings.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Setting", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceServ" +
        "ice.Model.VFD")]
    public partial class Setting : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SalesCodeField;
        
        private string VersionCodeField;
        
        private string[] ModulesField;
        
        private string ParameterPartNumberField;
        
        private int DriveTypeIdField;
        
        private VFDSettingPair[] RegisterSettingsField;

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
        /// Gets or sets the Sales Code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesCode {
            get {
                return this.SalesCodeField;
            }
            set {
                this.SalesCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the Version Code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionCode {
            get {
                return this.VersionCodeField;
            }
            set {
                this.VersionCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the Modules.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string[] Modules {
            get {
                return this.ModulesField;
            }
            set {
                this.ModulesField = value;
            }
        }

        /// <summary>
        /// Gets or sets the part number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ParameterPartNumber {
            get {
                return this.ParameterPartNumberField;
            }
            set {
                this.ParameterPartNumberField = value;
            }
        }

        /// <summary>
        /// Gets or sets the Drive Type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int DriveTypeId {
            get {
                return this.DriveTypeIdField;
            }
            set {
                this.DriveTypeIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the Register-Value settings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public VFDSettingPair[] RegisterSettings {
            get {
                return this.RegisterSettingsField;
            }
            set {
                this.RegisterSettingsField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a register-value pair.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VFDSettingPair", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.Performa" +
        "nceService.Model.VFD")]
    public partial class VFDSettingPair : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string RegisterField;
        
        private double ValueField;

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
        /// Gets or sets the Register value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Register {
            get {
                return this.RegisterField;
            }
            set {
                this.RegisterField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
}
