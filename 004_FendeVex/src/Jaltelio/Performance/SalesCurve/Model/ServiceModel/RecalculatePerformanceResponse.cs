namespace Jaltelio.Performance.SalesCurve.Model.ServiceModel {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecalculatePerformanceResponse", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.SalesCurve.Model.ServiceModel")]
    public class RecalculatePerformanceResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private decimal[] EfficiencyHydraulicsField;
        private decimal[] EfficiencyTotalField;
        private decimal[] FlowValuesField;
        private decimal[] HeadValuesField;
        private bool IsCalculationOkField;
        private decimal[] NpshFlowValuesField;
        private decimal[] NpshHeadValuesField;
        private decimal[] OriginalRpmValuesField;
        private decimal[] PInputValuesField;
        private decimal[] POutputValuesField;
        private string ResponseMessageField;
        private decimal[] RpmValuesField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] EfficiencyHydraulics {
            get {
                return this.EfficiencyHydraulicsField;
            }
            set {
                this.EfficiencyHydraulicsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] EfficiencyTotal {
            get {
                return this.EfficiencyTotalField;
            }
            set {
                this.EfficiencyTotalField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] FlowValues {
            get {
                return this.FlowValuesField;
            }
            set {
                this.FlowValuesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] HeadValues {
            get {
                return this.HeadValuesField;
            }
            set {
                this.HeadValuesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCalculationOk {
            get {
                return this.IsCalculationOkField;
            }
            set {
                this.IsCalculationOkField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] NpshFlowValues {
            get {
                return this.NpshFlowValuesField;
            }
            set {
                this.NpshFlowValuesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] NpshHeadValues {
            get {
                return this.NpshHeadValuesField;
            }
            set {
                this.NpshHeadValuesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] OriginalRpmValues {
            get {
                return this.OriginalRpmValuesField;
            }
            set {
                this.OriginalRpmValuesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] PInputValues {
            get {
                return this.PInputValuesField;
            }
            set {
                this.PInputValuesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] POutputValues {
            get {
                return this.POutputValuesField;
            }
            set {
                this.POutputValuesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponseMessage {
            get {
                return this.ResponseMessageField;
            }
            set {
                this.ResponseMessageField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal[] RpmValues {
            get {
                return this.RpmValuesField;
            }
            set {
                this.RpmValuesField = value;
            }
        }
    }
}
