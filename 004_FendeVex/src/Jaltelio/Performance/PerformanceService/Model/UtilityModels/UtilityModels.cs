namespace Jaltelio.Performance.PerformanceService.Model.UtilityModels {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSalesCodesRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.UtilityModels")]
    public class GetSalesCodesRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetVersionCodesRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.UtilityModels")]
    public class GetVersionCodesRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SalesCodeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetConfigurationsRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.UtilityModels")]
    public class GetConfigurationsRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SalesCodeField;
        
        private string VersionCodeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public string VersionCode {
            get {
                return this.VersionCodeField;
            }
            set {
                this.VersionCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationInfo", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.UtilityModels")]
    public class ConfigurationInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ConfigurationIdField;
        
        private string[] ModulesField;
        
        private RatingData[] RatingsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ConfigurationId {
            get {
                return this.ConfigurationIdField;
            }
            set {
                this.ConfigurationIdField = value;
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
        public RatingData[] Ratings {
            get {
                return this.RatingsField;
            }
            set {
                this.RatingsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RatingData", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model.UtilityModels")]
    public class RatingData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AmbientTemperatureField;
        
        private string[] InstallationsField;
        
        private double RatedPowerHpField;
        
        private double RatedPowerKwField;
        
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
        public string[] Installations {
            get {
                return this.InstallationsField;
            }
            set {
                this.InstallationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RatedPowerHp {
            get {
                return this.RatedPowerHpField;
            }
            set {
                this.RatedPowerHpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RatedPowerKw {
            get {
                return this.RatedPowerKwField;
            }
            set {
                this.RatedPowerKwField = value;
            }
        }
    }
}
