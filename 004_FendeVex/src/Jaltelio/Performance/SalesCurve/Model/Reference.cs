namespace Jaltelio.Performance.SalesCurve.Model {
        using System.Runtime.Serialization;


        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Fluid", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.SalesCurve.Model")]
        public class Fluid : object, System.Runtime.Serialization.IExtensibleDataObject {
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            private double ConcentrationField;

            private double DensityField;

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
            public double Viscosity {
                get {
                    return this.ViscosityField;
                }
                set {
                    this.ViscosityField = value;
                }
            }
        }
}


namespace Jaltelio.Performance.SalesCurve.Model.ServiceModel {
        using System.Runtime.Serialization;


        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="RecalculatePerformanceRequest", Namespace="http://schemas.datacontract.org/2004/07/Jaltelio.Performance.SalesCurve.Model.Servic" +
            "eModel")]
        public class RecalculatePerformanceRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            private decimal ConstantSpeedField;

            private double EarthGravityConstantField;

            private double EtaCorrectionFactorField;

            private double FlowCorrectionFactorField;

            private decimal[] FlowValuesField;

            private Fluid FluidPropertiesField;

            private double HeadCorrectionFactorField;

            private decimal[] HeadValuesField;

            private double NpshCorrectionFactorField;

            private decimal[] NpshFlowValuesField;

            private decimal[] NpshHeadValuesField;

            private System.Collections.Generic.Dictionary<decimal, decimal> OutputPowerToInputPowerCurveNewMotorField;

            private System.Collections.Generic.Dictionary<decimal, decimal> OutputPowerToSpeedCurveMotorField;

            private System.Collections.Generic.Dictionary<decimal, decimal> OutputPowerToSpeedCurveNewMotorField;

            private decimal[] PoutputValuesField;

            private double PowerCorrectionFactorField;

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
            public decimal ConstantSpeed {
                get {
                    return this.ConstantSpeedField;
                }
                set {
                    this.ConstantSpeedField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public double EarthGravityConstant {
                get {
                    return this.EarthGravityConstantField;
                }
                set {
                    this.EarthGravityConstantField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public double EtaCorrectionFactor {
                get {
                    return this.EtaCorrectionFactorField;
                }
                set {
                    this.EtaCorrectionFactorField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public double FlowCorrectionFactor {
                get {
                    return this.FlowCorrectionFactorField;
                }
                set {
                    this.FlowCorrectionFactorField = value;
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
            public Fluid FluidProperties {
                get {
                    return this.FluidPropertiesField;
                }
                set {
                    this.FluidPropertiesField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public double HeadCorrectionFactor {
                get {
                    return this.HeadCorrectionFactorField;
                }
                set {
                    this.HeadCorrectionFactorField = value;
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
            public double NpshCorrectionFactor {
                get {
                    return this.NpshCorrectionFactorField;
                }
                set {
                    this.NpshCorrectionFactorField = value;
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
            public System.Collections.Generic.Dictionary<decimal, decimal> OutputPowerToInputPowerCurveNewMotor {
                get {
                    return this.OutputPowerToInputPowerCurveNewMotorField;
                }
                set {
                    this.OutputPowerToInputPowerCurveNewMotorField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Collections.Generic.Dictionary<decimal, decimal> OutputPowerToSpeedCurveMotor {
                get {
                    return this.OutputPowerToSpeedCurveMotorField;
                }
                set {
                    this.OutputPowerToSpeedCurveMotorField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Collections.Generic.Dictionary<decimal, decimal> OutputPowerToSpeedCurveNewMotor {
                get {
                    return this.OutputPowerToSpeedCurveNewMotorField;
                }
                set {
                    this.OutputPowerToSpeedCurveNewMotorField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public decimal[] PoutputValues {
                get {
                    return this.PoutputValuesField;
                }
                set {
                    this.PoutputValuesField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public double PowerCorrectionFactor {
                get {
                    return this.PowerCorrectionFactorField;
                }
                set {
                    this.PowerCorrectionFactorField = value;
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
