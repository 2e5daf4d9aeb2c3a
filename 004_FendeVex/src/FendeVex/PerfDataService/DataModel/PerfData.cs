#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable S101 // Types should be named in PascalCase

namespace FendeVex.PerfDataService.DataModel
{
    public class ProductDataResponse
    {
        /// <summary>
        /// Has no initializer, so it stays null until a caller or deserializer sets it, despite the
        /// non-nullable declaration. The same holds for every list, dictionary and object property
        /// in this file that is not marked nullable.
        /// </summary>
        public Dictionary<string, string> Header { get; set; }
        public List<Product> Products { get; set; }

        public class Product
        {
            /// <summary>
            /// Value-typed members such as these ints and IsExplosionProof default to 0 or false
            /// when never set, so a missing value cannot be told apart from a real zero or false.
            /// </summary>
            public int ProductID { get; set; }
            public int Status { get; set; }

            /// <summary>
            /// Validity bounds stay as text, so comparing them needs parsing by the caller; null
            /// marks an absent value.
            /// </summary>
            public string? ValidThru { get; set; }
            public string? ValidFrom { get; set; }
            public string? VersionCode { get; set; }
            public string? Denomination { get; set; }
            public string? BrandName { get; set; }
            public string? SalesCode { get; set; }
            public string? Created { get; set; }
            public string? LastUpdated { get; set; }

            public bool IsExplosionProof { get; set; }
        }
    }

    /// <summary>
    /// Inherits from CurveData while also exposing its own Header and items, and declares no
    /// overrides.
    /// </summary>
    public class ProductConfigurationDataResponse : CurveData
    {
        public Dictionary<string, string> Header { get; set; }
        public List<ConfigurationItem> ConfigurationItems { get; set; }
        public class ConfigurationItem
        {
            public int ConfigurationId { get; set; }
            public int ProductId { get; set; }
            /// <summary>
            /// Issue and Status are nullable here, unlike Product.Status, so a missing value stays
            /// null instead of becoming 0.
            /// </summary>
            public int? Issue { get; set; }
            public int? Status { get; set; }
            public string? ValidFrom { get; set; }
            public string? ValidThru { get; set; }
            public List<string>? Approvals { get; set; }
            /// <summary>
            /// SalesStatus is a non-nullable bool and reads false when never set.
            /// </summary>
            public bool SalesStatus { get; set; }
            /// <summary>
            /// Holds only a sales code and a version code, a slimmer shape than
            /// ProductDataResponse.Product.
            /// </summary>
            public ConfigProduct Product { get; set; }
            public int? BallFreePassage { get; set; }
            public int? ColumnDiameter { get; set; }
            public double? ConfigurationWeight { get; set; }
            public int? OutletDiameter { get; set; }
            public double? Frequency { get; set; }
            public string? GearboxModule { get; set; }
            public double? GearboxRatio { get; set; }
            public string? HydraulicEndType { get; set; }
            public string? ImpellerModule { get; set; }
            public int? InletDiameter { get; set; }
            public double? InstallationWeight { get; set; }
            public string? InstallIControls { get; set; }
            public string? InstallationType { get; set; }
            public string? InsulationClass { get; set; }
            public string? MotorDenomination { get; set; }
            public string? MotorModule { get; set; }
            public int? NumberOfBladesVanes { get; set; }
            public int? NumberOfPhases { get; set; }
            public int? NumberOfPoles { get; set; }
            public int? PdbConfigurationId { get; set; }
            public string? PressureCharacteristic { get; set; }
            public string? SalesCodeDriveUnit { get; set; }
            public string? SealModule { get; set; }
            public double? SealTorque { get; set; }
            public string? SettingsModule { get; set; }
            public string? VoluteModule { get; set; }
            public string? Created { get; set; }
            /// <summary>
            /// Spelled LastUpdate here and in ApplicationPerformance, but LastUpdated on Product;
            /// keep each spelling as is when mapping by name.
            /// </summary>
            public string? LastUpdate { get; set; }
            public string? ImpellerMaterialStdNo { get; set;}
            public string? StatorCoverMaterialStdNo { get; set; }
            public string? VoluteMaterialStdNo { get; set; }
            /// <summary>
            /// Nullable, so code that iterates it needs a null check. ConfigurationLimits below is
            /// declared non-nullable but also starts as null.
            /// </summary>
            public List<ApplicationPerformance>? ApplicationPerformance { get; set; }
            public ConfigurationMetaData? ConfigurationMetaData { get; set; }
            public List<Limits> ConfigurationLimits { get; set; }
        }
        public class ConfigProduct
        {
            public string? SalesCode { get; set; }
            public string? VersionCode { get; set; }
        }

        /// <summary>
        /// Either bound may be null, so a limit can be open on one side.
        /// </summary>
        public class Limits
        {
            public int PerformanceId { get; set; }
            public double? MaxValue { get; set; }
            public double? MinValue { get; set; }
            public string? TypeName { get; set; }
        }

        public class ApplicationPerformance
        {
            public int ConfigurationId { get; set; }
            public int PerformanceId { get; set; }
            public string? Created { get; set; }
            public string? LastUpdate { get; set; }
            public int? RatingIssue { get; set; }
            public int? RatingStatus { get; set; }
            public string? AsyCoupling { get; set; }
            public double? AsyRatedCurrent { get; set; }
            public int? AsyVoltage { get; set; }
            public double? BepFlow { get; set; }
            public double? BepHead { get; set; }
            public string? DutyClass { get; set; }
            /// <summary>
            /// The 100, 75 and 50 suffixes are separate properties for efficiency, power factor and
            /// speed rather than a keyed collection. The speed properties are declared in the order
            /// 100, 50, 75.
            /// </summary>
            public double? Efficiency100 { get; set; }
            public double? Efficiency75 { get; set; }
            public double? Efficiency50 { get; set; }
            public string? EfficiencyClass { get; set; }
            public double? ImpellerAngle { get; set; }
            public double? ImpellerDiameter { get; set; }
            public string? LockedRotorCode { get; set; }
            public double? MotorRatedSpeed { get; set; }
            public int? MotorVariantIssue { get; set; }
            public double? PowerFactor100 { get; set; }
            public double? PowerFactor75 { get; set; }
            public double? PowerFactor50 { get; set; }
            public double? Speed100 { get; set; }
            public double? Speed50 { get; set; }
            public double? Speed75 { get; set; }
            public string? PropellerCode { get; set; }
            public double? PropellerSpeed { get; set; }
            public double? RatedInputPowerKw { get; set; }
            public double? RatedMotorOutputPowerHp { get; set; }
            public double? RatedMotorOutputPowerKw { get; set; }
            public double? RatedVfdOutputPowerKw { get; set; }
            public double? StartCurrent { get; set; }
            public int? StartMaxNo { get; set; }
            public double? StartCurrentRatio { get; set; }
            public string? StatorVariant { get; set; }
            public int? Temperature { get; set; }
            public double? ImpellerInertia { get; set; }
            public double? MotorInertia { get; set; }

            /// <summary>
            /// Uses the nested type from CurveData, the same one that CurveDataResponse lists, so
            /// one curve type serves both replies.
            /// </summary>
            public List<CurveData.PerformanceCurve> PerformanceCurves { get; set; }
            public List<Limits> PerformanceLimits { get; set; }
        }

        /// <summary>
        /// Every member except Propeller_Design is non-nullable, so absent values read as 0 or
        /// false rather than null.
        /// </summary>
        public class ConfigurationMetaData
        {
            public double Gravity_Distance { get; set; }
            public double Mixer_Length { get; set; }
            public double Shaft_Distance { get; set; }
            public string? Propeller_Design { get; set; }
            public double No_Load_Current { get; set; }
            public double Frequency_VFD_out { get; set; }
            public bool VortexPossible { get; set; }
            public double Speed { get; set; }
            public double Current_rated_at_min_voltage { get; set; }
            public double Current_rated_at_max_voltage { get; set; }
            public bool IS_SET_POWER_PRODUCT { get; set; }
        }
    }

    /// <summary>
    /// Curve-only reply: the same Header plus a list of CurveData.PerformanceCurve.
    /// </summary>
    public class CurveDataResponse : CurveData
    {
        public Dictionary<string, string> Header { get; set; }
        public List<CurveData.PerformanceCurve> PerformanceCurves { get; set; }
    }

    /// <summary>
    /// Header plus a list of Material items; unlike the two types above, it does not derive from
    /// CurveData.
    /// </summary>
    public class MaterialDataResponse
    {
        public Dictionary<string, string> Header { get; set; }
        public List<Material> Materials { get; set; }
    }
}
