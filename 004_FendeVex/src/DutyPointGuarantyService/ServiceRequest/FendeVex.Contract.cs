namespace DutyPointGuarantyService.ServiceRequest {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DutyPointRequest", Namespace="http://schemas.datacontract.org/2004/07/DutyPointGuarantyService.ServiceReq" +
        "uest")]
    public partial class DutyPointRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DutyPointGuarantyService.BusinessEntities.DutyPointData DutyPointInputField;
        
        private DutyPointGuarantyService.BusinessEntities.PerformanceData PerfCurveInputField;
        
        private DutyPointGuarantyService.BusinessEntities.PumpData PumpInputField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DutyPointGuarantyService.BusinessEntities.DutyPointData DutyPointInput {
            get {
                return this.DutyPointInputField;
            }
            set {
                this.DutyPointInputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DutyPointGuarantyService.BusinessEntities.PerformanceData PerfCurveInput {
            get {
                return this.PerfCurveInputField;
            }
            set {
                this.PerfCurveInputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DutyPointGuarantyService.BusinessEntities.PumpData PumpInput {
            get {
                return this.PumpInputField;
            }
            set {
                this.PumpInputField = value;
            }
        }
    }
}
namespace DutyPointGuarantyService.BusinessEntities {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PumpData", Namespace="http://schemas.datacontract.org/2004/07/DutyPointGuarantyService.BusinessEntities" +
        "")]
    public partial class PumpData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double pmAngleParamField;
        
        private double pmDiamInletField;
        
        private double pmDiamOutletField;
        
        private double pmDiamPropellerField;
        
        private double pmDiamThroughletField;
        
        private int pmFreqField;
        
        private string pmHydraulicTypeAndInstallationTypeField;
        
        private string pmImpellerModuleField;
        
        private string pmManufacturedByField;
        
        private double pmMaxAngleOrWheelDiamField;
        
        private double pmMinAngleOrWheelDiamField;
        
        private int pmNumPhasesField;
        
        private int pmNumPolesField;
        
        private int pmNumPropellerBladesField;
        
        private string pmPressureCharField;
        
        private string pmSalesCodeField;
        
        private string pmVersionCodeField;
        
        private double pmWheelDiamParamField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmAngleParam {
            get {
                return this.pmAngleParamField;
            }
            set {
                this.pmAngleParamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmDiamInlet {
            get {
                return this.pmDiamInletField;
            }
            set {
                this.pmDiamInletField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmDiamOutlet {
            get {
                return this.pmDiamOutletField;
            }
            set {
                this.pmDiamOutletField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmDiamPropeller {
            get {
                return this.pmDiamPropellerField;
            }
            set {
                this.pmDiamPropellerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmDiamThroughlet {
            get {
                return this.pmDiamThroughletField;
            }
            set {
                this.pmDiamThroughletField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pmFreq {
            get {
                return this.pmFreqField;
            }
            set {
                this.pmFreqField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pmHydraulicTypeAndInstallationType {
            get {
                return this.pmHydraulicTypeAndInstallationTypeField;
            }
            set {
                this.pmHydraulicTypeAndInstallationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pmImpellerModule {
            get {
                return this.pmImpellerModuleField;
            }
            set {
                this.pmImpellerModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pmManufacturedBy {
            get {
                return this.pmManufacturedByField;
            }
            set {
                this.pmManufacturedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmMaxAngleOrWheelDiam {
            get {
                return this.pmMaxAngleOrWheelDiamField;
            }
            set {
                this.pmMaxAngleOrWheelDiamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmMinAngleOrWheelDiam {
            get {
                return this.pmMinAngleOrWheelDiamField;
            }
            set {
                this.pmMinAngleOrWheelDiamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pmNumPhases {
            get {
                return this.pmNumPhasesField;
            }
            set {
                this.pmNumPhasesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pmNumPoles {
            get {
                return this.pmNumPolesField;
            }
            set {
                this.pmNumPolesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pmNumPropellerBlades {
            get {
                return this.pmNumPropellerBladesField;
            }
            set {
                this.pmNumPropellerBladesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pmPressureChar {
            get {
                return this.pmPressureCharField;
            }
            set {
                this.pmPressureCharField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pmSalesCode {
            get {
                return this.pmSalesCodeField;
            }
            set {
                this.pmSalesCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pmVersionCode {
            get {
                return this.pmVersionCodeField;
            }
            set {
                this.pmVersionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double pmWheelDiamParam {
            get {
                return this.pmWheelDiamParamField;
            }
            set {
                this.pmWheelDiamParamField = value;
            }
        }
    }
}
namespace www.jaltelio.net {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DryPitParameters", Namespace="http://www.jaltelio.net/")]
    public partial class DryPitParameters : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<double> DesignInflowField;
        
        private ProjectInformation ProjectInformationField;
        
        private DryPitPumpType[] PumpTypesField;
        
        private string PumpOrderField;
        
        private StartLevels StartLevelsField;
        
        private ElevationsAndLevels ElevationsAndLevelsField;
        
        private System.Nullable<DryPitLayout> StationLayoutField;
        
        private System.Nullable<InletPosition> InletPositionField;
        
        private System.Nullable<double> InletDiameterField;
        
        private DrawingHeadUnits DrawingHeadUnitsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<double> DesignInflow {
            get {
                return this.DesignInflowField;
            }
            set {
                this.DesignInflowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ProjectInformation ProjectInformation {
            get {
                return this.ProjectInformationField;
            }
            set {
                this.ProjectInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DryPitPumpType[] PumpTypes {
            get {
                return this.PumpTypesField;
            }
            set {
                this.PumpTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PumpOrder {
            get {
                return this.PumpOrderField;
            }
            set {
                this.PumpOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public StartLevels StartLevels {
            get {
                return this.StartLevelsField;
            }
            set {
                this.StartLevelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public ElevationsAndLevels ElevationsAndLevels {
            get {
                return this.ElevationsAndLevelsField;
            }
            set {
                this.ElevationsAndLevelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.Nullable<DryPitLayout> StationLayout {
            get {
                return this.StationLayoutField;
            }
            set {
                this.StationLayoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.Nullable<InletPosition> InletPosition {
            get {
                return this.InletPositionField;
            }
            set {
                this.InletPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.Nullable<double> InletDiameter {
            get {
                return this.InletDiameterField;
            }
            set {
                this.InletDiameterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public DrawingHeadUnits DrawingHeadUnits {
            get {
                return this.DrawingHeadUnitsField;
            }
            set {
                this.DrawingHeadUnitsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectInformation", Namespace="http://www.jaltelio.net/")]
    public partial class ProjectInformation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ProjectNameField;
        
        private string ConsultantField;
        
        private System.Nullable<System.DateTime> ProjectDateField;
        
        private string CommentsField;
        
        private string CreatedByField;
        
        private string Denomination2Field;
        
        private string Denomination3Field;
        
        private string DesignedByField;
        
        private string RevField;
        
        private string DrawnByField;
        
        private string CheckedByField;
        
        private string ApplicableToField;
        
        private string DraftField;
        
        private string EndUserField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                this.ProjectNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Consultant {
            get {
                return this.ConsultantField;
            }
            set {
                this.ConsultantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<System.DateTime> ProjectDate {
            get {
                return this.ProjectDateField;
            }
            set {
                this.ProjectDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                this.CommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                this.CreatedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Denomination2 {
            get {
                return this.Denomination2Field;
            }
            set {
                this.Denomination2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Denomination3 {
            get {
                return this.Denomination3Field;
            }
            set {
                this.Denomination3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string DesignedBy {
            get {
                return this.DesignedByField;
            }
            set {
                this.DesignedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Rev {
            get {
                return this.RevField;
            }
            set {
                this.RevField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string DrawnBy {
            get {
                return this.DrawnByField;
            }
            set {
                this.DrawnByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string CheckedBy {
            get {
                return this.CheckedByField;
            }
            set {
                this.CheckedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string ApplicableTo {
            get {
                return this.ApplicableToField;
            }
            set {
                this.ApplicableToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string Draft {
            get {
                return this.DraftField;
            }
            set {
                this.DraftField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string EndUser {
            get {
                return this.EndUserField;
            }
            set {
                this.EndUserField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StartLevels", Namespace="http://www.jaltelio.net/")]
    public partial class StartLevels : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool IncludeInDrawingField;
        
        private System.Nullable<double> MinLevelDiffField;
        
        private System.Nullable<OperationalSequenceEnum> OperationalSequenceField;
        
        private string StartOrderField;
        
        private StartLevelDutyPoint[] DutyPointsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IncludeInDrawing {
            get {
                return this.IncludeInDrawingField;
            }
            set {
                this.IncludeInDrawingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<double> MinLevelDiff {
            get {
                return this.MinLevelDiffField;
            }
            set {
                this.MinLevelDiffField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<OperationalSequenceEnum> OperationalSequence {
            get {
                return this.OperationalSequenceField;
            }
            set {
                this.OperationalSequenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StartOrder {
            get {
                return this.StartOrderField;
            }
            set {
                this.StartOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public StartLevelDutyPoint[] DutyPoints {
            get {
                return this.DutyPointsField;
            }
            set {
                this.DutyPointsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElevationsAndLevels", Namespace="http://www.jaltelio.net/")]
    public partial class ElevationsAndLevels : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<double> StationTopLevelField;
        
        private System.Nullable<double> InletInvertLevelField;
        
        private System.Nullable<double> HighWaterLevelAlarmLevelField;
        
        private System.Nullable<double> LowWaterLevelAlarmLevelField;
        
        private System.Nullable<double> InletInvertElevationField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<double> StationTopLevel {
            get {
                return this.StationTopLevelField;
            }
            set {
                this.StationTopLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.Nullable<double> InletInvertLevel {
            get {
                return this.InletInvertLevelField;
            }
            set {
                this.InletInvertLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<double> HighWaterLevelAlarmLevel {
            get {
                return this.HighWaterLevelAlarmLevelField;
            }
            set {
                this.HighWaterLevelAlarmLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<double> LowWaterLevelAlarmLevel {
            get {
                return this.LowWaterLevelAlarmLevelField;
            }
            set {
                this.LowWaterLevelAlarmLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.Nullable<double> InletInvertElevation {
            get {
                return this.InletInvertElevationField;
            }
            set {
                this.InletInvertElevationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DrawingHeadUnits", Namespace="http://www.jaltelio.net/")]
    public partial class DrawingHeadUnits : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private FlowUnitEnum FlowUnitField;
        
        private HeadUnitEnum HeadUnitField;
        
        private DimensionEnum DimensionUnitField;
        
        private System.Nullable<FrameEnum> FrameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FlowUnitEnum FlowUnit {
            get {
                return this.FlowUnitField;
            }
            set {
                this.FlowUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public HeadUnitEnum HeadUnit {
            get {
                return this.HeadUnitField;
            }
            set {
                this.HeadUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public DimensionEnum DimensionUnit {
            get {
                return this.DimensionUnitField;
            }
            set {
                this.DimensionUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<FrameEnum> Frame {
            get {
                return this.FrameField;
            }
            set {
                this.FrameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DryPitPumpType", Namespace="http://www.jaltelio.net/")]
    public partial class DryPitPumpType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DrawingNoField;
        
        private string SalesId1Field;
        
        private System.Nullable<int> IssueField;
        
        private System.Nullable<int> MaxStartsPerHourField;
        
        private System.Nullable<bool> AlternatingField;
        
        private System.Nullable<double> DesignFlowField;
        
        private System.Nullable<double> NpshrMaxField;
        
        private OptionalPart SuctionValveField;
        
        private OptionalPart CheckValveField;
        
        private OptionalPart DischargeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DrawingNo {
            get {
                return this.DrawingNoField;
            }
            set {
                this.DrawingNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SalesId1 {
            get {
                return this.SalesId1Field;
            }
            set {
                this.SalesId1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<int> Issue {
            get {
                return this.IssueField;
            }
            set {
                this.IssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<int> MaxStartsPerHour {
            get {
                return this.MaxStartsPerHourField;
            }
            set {
                this.MaxStartsPerHourField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.Nullable<bool> Alternating {
            get {
                return this.AlternatingField;
            }
            set {
                this.AlternatingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Nullable<double> DesignFlow {
            get {
                return this.DesignFlowField;
            }
            set {
                this.DesignFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.Nullable<double> NpshrMax {
            get {
                return this.NpshrMaxField;
            }
            set {
                this.NpshrMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public OptionalPart SuctionValve {
            get {
                return this.SuctionValveField;
            }
            set {
                this.SuctionValveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public OptionalPart CheckValve {
            get {
                return this.CheckValveField;
            }
            set {
                this.CheckValveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public OptionalPart Discharge {
            get {
                return this.DischargeField;
            }
            set {
                this.DischargeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptionalPart", Namespace="http://www.jaltelio.net/")]
    public partial class OptionalPart : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PartNoField;
        
        private System.Nullable<bool> IncludeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PartNo {
            get {
                return this.PartNoField;
            }
            set {
                this.PartNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.Nullable<bool> Include {
            get {
                return this.IncludeField;
            }
            set {
                this.IncludeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StartLevelDutyPoint", Namespace="http://www.jaltelio.net/")]
    public partial class StartLevelDutyPoint : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ArrayOfDouble FlowsPerPumpTypeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ArrayOfDouble FlowsPerPumpType {
            get {
                return this.FlowsPerPumpTypeField;
            }
            set {
                this.FlowsPerPumpTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfDouble", Namespace="http://www.jaltelio.net/", ItemName="double")]
    public class ArrayOfDouble : System.Collections.Generic.List<System.Nullable<double>> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DryPitGeneratedFiles", Namespace="http://www.jaltelio.net/")]
    public partial class DryPitGeneratedFiles : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] Dwg3DFileField;
        
        private byte[] Dwg2DFileField;
        
        private byte[] PdfFileField;
        
        private byte[] S40FileField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte[] Dwg3DFile {
            get {
                return this.Dwg3DFileField;
            }
            set {
                this.Dwg3DFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] Dwg2DFile {
            get {
                return this.Dwg2DFileField;
            }
            set {
                this.Dwg2DFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] PdfFile {
            get {
                return this.PdfFileField;
            }
            set {
                this.PdfFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] S40File {
            get {
                return this.S40FileField;
            }
            set {
                this.S40FileField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationError", Namespace="http://www.jaltelio.net/")]
    public partial class ValidationError : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MessageField;
        
        private string MemberField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Member {
            get {
                return this.MemberField;
            }
            set {
                this.MemberField = value;
            }
        }
    }
}
