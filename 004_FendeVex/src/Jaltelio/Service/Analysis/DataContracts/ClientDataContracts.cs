namespace Jaltelio.Service.Analysis.DataContracts {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a unit that is represented by an ID and a sub ID describing if it is metric or
    /// US.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Unit", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Analysis.DataContra" +
        "cts")]
    public partial class Unit : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdField;
        
        private int SubIdField;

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
        /// Gets or sets the ID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the sub ID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubId {
            get {
                return this.SubIdField;
            }
            set {
                this.SubIdField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a point in a curve characterized by an x- and an y-value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CurvePoint", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Analysis.Data" +
        "Contracts")]
    public partial class CurvePoint : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double XField;
        
        private double YField;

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
        public double X {
            get {
                return this.XField;
            }
            set {
                this.XField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Y {
            get {
                return this.YField;
            }
            set {
                this.YField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents flow and associated percentage durations.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DurationValues", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Service.Analys" +
        "is.DataContracts")]
    public partial class DurationValues : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double[] DurationInflowField;
        
        private double[] DurationPartOfYearField;

        /// <summary>
        /// Represents the Extension Data Object.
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
        public double[] DurationInflow {
            get {
                return this.DurationInflowField;
            }
            set {
                this.DurationInflowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] DurationPartOfYear {
            get {
                return this.DurationPartOfYearField;
            }
            set {
                this.DurationPartOfYearField = value;
            }
        }
    }
}
