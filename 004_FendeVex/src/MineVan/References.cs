#pragma warning disable 1591

namespace MineVan {
    
    
    /// <summary>
    /// Constants for the use with getting named pipe in FendeVex
    /// </summary>
    public static class BasicsConstants {
        
        /// <summary>
        /// Name of the pipe inside the services. Must be the same as the one in the Renmefen basics.
        /// </summary>
        public const string PIPE_NAME = "FendeVex_1EB205B5-204B-48FB-A0B0-8B5A497DE23B";
    }
}

namespace MineVan.CSIS {
    
    
    /// <summary>
    /// Apart from BasicsConstants, which holds the pipe name, each constants class in this file
    /// holds one service name. IntegratedDrvConstants holds two, and DocumentsConstants also holds
    /// a lifecycle-state string.
    /// </summary>
    public static class CSISConstants {
        
        public const string CSIS_SERVICE_NAME = "CSIS";
    }
}

namespace MineVan.DPGuarantee {
    
    
    public static class DPGuaranteeConstants {
        
        public const string DP_GUARANTEE_SERVICE_NAME = "DPG";
    }
}

namespace MineVan.DimDrawings {
    
    
    public static class DimDrawingsConstants {
        
        public const string DIMDRAWINGS_SERVICE_NAME = "DimDrawings";
    }
}

namespace MineVan.Documents {
    
    
    public static class DocumentsConstants {
        
        /// <summary>
        /// This is a lifecycle-state value, not a service name. Comparing a string to it with == is
        /// ordinal and case-sensitive, so "obsolete" would not match.
        /// </summary>
        public const string LIFECYCLESTATE_OBSOLETE = "Obsolete";
        
        public const string DOCUMENTS_SERVICE_NAME = "Documents";
    }
}

namespace MineVan.SludgeHandling {
    
    
    /// <summary>
    /// Constants for the use with getting named pipe in FendeVex
    /// </summary>
    public static class SludgeHandlingConstants {
        
        /// <summary>
        /// The SludgeTypes and ThickeningMethods enums below use the same numbers as the global
        /// SludgeTypes and ThickeningMethods sent in sludge selection requests. An int cast between
        /// the two sets therefore keeps each member's name, for example Digested 3 to Digested 3.
        /// </summary>
        public const string SLUDGE_HANDLING_SERVICE_NAME = "SLUDGE";
    }
    
    /// <summary>
    /// Sludge types
    /// </summary>
    public enum SludgeTypes {
        
        /// <summary>
        /// Primary sludge
        /// </summary>
        Primary = 0,
        
        /// <summary>
        /// Secondary sludge
        /// </summary>
        Secondary = 1,
        
        /// <summary>
        /// Blended sludge
        /// </summary>
        Blended = 2,
        
        /// <summary>
        /// Digested sludge
        /// </summary>
        Digested = 3,
    }
    
    /// <summary>
    /// Thickening methods
    /// </summary>
    public enum ThickeningMethods {
        
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Gravity
        /// </summary>
        Gravity = 1,
        
        /// <summary>
        /// Mechanical
        /// </summary>
        Mechanical = 2,
    }
}

namespace MineVan.EnergyAnalysisV2 {
    
    
    public static class EnergyAnalysisV2Constants {
        
        public const string ENERGY_ANALYSIS_SERVICE_NAME = "EA";
    }
}

namespace MineVan.TeldaviaREST {
    
    /// <summary>
    /// ApiBrand, ApiLocale and UnitSystem each have a single member at zero. A default-initialized
    /// field of any of these types already holds that member.
    /// </summary>
    public enum ApiBrand {
        BellAndDranora = 0,
    }
    
    /// <summary>
    /// ApiLocale
    /// </summary>
    public enum ApiLocale {
        English = 0,
    }
    
    public enum AreaUnits {
        METER_SQ = 0,
        
        FOOT_SQ = 1,
        
        INCH_SQ = 2,
        
        MMETER_SQ = 3,
        
        CMETER_SQ = 4,
    }
    
    public static class TeldaviaRESTConstants {
        
        public const string GOULDSREST_SERVICE_NAME = "TeldaviaREST";
    }
    
    public enum LengthUnits {
        METER = 0,
        
        KMETER = 1,
        
        CMETER = 2,
        
        MMETER = 3,
        
        INCH = 4,
        
        FOOT = 5,
        
        YARD = 6,
        
        MILE = 7,
    }
    
    public enum DensityUnits {
        LBFT3 = 0,
        
        KGM3 = 1,
        
        SG = 2,
        
        GCM3 = 3,
    }
    
    public enum PowerUnits {
        KW = 0,
        
        HP = 1,
    }
    
    public enum ThrustUnits {
        LB_FT = 0,
        
        KG_M = 1,
    }
    
    /// <summary>
    /// Members run from 0 to 40 with no gaps. Enum.IsDefined on an int therefore accepts exactly
    /// that range, and 41 or -1 is rejected.
    /// </summary>
    public enum FlowUnits {
        USGPM = 0,
        
        MGD = 1,
        
        CFM = 2,
        
        CFS = 3,
        
        BPH = 4,
        
        M3HR = 5,
        
        M3S = 6,
        
        LPM = 7,
        
        LS = 8,
        
        BPD = 9,
        
        M3PD = 10,
        
        IGPM = 11,
        
        M3MIN = 12,
        
        GPS = 13,
        
        GPH = 14,
        
        GPD = 15,
        
        CFH = 16,
        
        CFD = 17,
        
        LPH = 18,
        
        LBHR = 19,
        
        LBSEC = 20,
        
        LBMIN = 21,
        
        MLBHR = 22,
        
        KGHR = 23,
        
        KGSEC = 24,
        
        KGMIN = 25,
        
        GGHR = 26,
        
        KGPD = 27,
        
        LBPD = 28,
        
        TONPH = 29,
        
        TONPD = 30,
        
        MTONPH = 31,
        
        MTONPD = 32,
        
        SCFH = 33,
        
        SCFS = 34,
        
        SCFM = 35,
        
        SM3HR = 36,
        
        SM3S = 37,
        
        SM3MIN = 38,
        
        SCFD = 39,
        
        SM3D = 40,
    }
    
    public enum UnitSystem {
        
        US = 0,
    }
    
    public enum TemperatureUnits {
        degF = 0,
        
        degR = 1,
        
        degC = 2,
        
        degK = 3,
    }
    
    public enum PressureUnits {
        PSI = 0,
        
        KPA = 1,
        
        BARS = 2,
        
        IN_WATER = 3,
        
        IN_MERCURY = 4,
        
        MM_WATER = 5,
        
        MM_MERCURY = 6,
        
        PA = 7,
        
        FT_FLUID = 8,
        
        M_FLUID = 9,
        
        IN_FLUID = 10,
        
        MM_FLUID = 11,
        
        FT_WATER = 12,
        
        M_WATER = 13,
        
        MPA = 14,
        
        ATM = 15,
        
        MBAR = 16,
    }
    
    public enum VelocityUnits {
        MS_VEL = 0,
        
        FS_VEL = 1,
    }
    
    public enum ViscosityUnits {
        CP = 0,
        
        CST = 1,
        
        PAS = 2,
        
        POISE = 3,
    }
    
    /// <summary>
    /// The values are sequential, not powers of two. Each one names a single chart option, and they
    /// cannot be combined as bit flags: Npsh_r | Src gives 3, which is Auto_src.
    /// </summary>
    public enum ChartOpts {
        Parallel = 0,
        
        Npsh_r = 1,
        
        Src = 2,
        
        Auto_src = 3,
        
        Design_point = 4,
        
        Efficiency = 5,
        
        Power = 6,
    }
}

namespace MineVan.IntegratedDrv {
    
    /// <summary>
    /// Constants for the use with getting named pipe in FendeVex
    /// </summary>
    public static class IntegratedDrvConstants {
        
        public const string IVAN_SERVICE_NAME = "IVAN";
        
        public const string CONCERTOR_OFFLINE_SERVICE_NAME = "ConcertorOffline";
    }
    
    /// <summary>
    /// What type of curve an MyCurve is
    /// </summary>
    public enum IvanCurveType {
        /// <summary>
        /// Zero is cvt_Unknown, so a curve type that was never set reads as unknown rather than as
        /// a water chart.
        /// </summary>
        cvt_Unknown = 0,
        cvt_Chart_Water = 1,
        cvt_Chart_OtherFluid = 2,
        cvt_DutyPoint_Water = 3,
        cvt_DutyPoint_OtherFluid = 4,
    }
    
    /// <summary>
    /// Describes status of the curve.
    /// </summary>
    public enum Status {
        /// <summary>
        /// Values 0 to 4 match the byte-based Status in
        /// Jaltelio.Performance.PerformanceService.Model.Enumerators. Trash, however, is 5 here and
        /// 6 there. An int cast from this Trash to that type gives an undefined value, and 6 cast
        /// into this type gives an undefined value too.
        /// </summary>
        Undefined = 0,
        Work = 1,
        Rde = 2,
        Approved = 3,
        Old = 4,
        Trash = 5,
    }
}

namespace MineVan.TordaraCadCenter {
    
    
    public static class TordaraCadCenterConstants {
        
        public const string LOWARACADCENTER_SERVICE_NAME = "TordaraCadCenter";
    }
}

namespace MineVan.Management {
    
    
    public static class ManagementConstants {
        
        public const string MANAGEMENT_SERVICE_NAME = "Mgmt";
    }
}

namespace MineVan.PerfDataService {
    
    
    public static class PerfDataServiceConstants {
        
        public const string PERFDATASERVICE_SERVICE_NAME = "PerfDataService";
    }
}

namespace MineVan.PerformanceExt {
    
    
    public static class PerformanceExtConstants {
        
        public const string PERFORMANCE_EXT_SERVICE_NAME = "PERFORMANCEEXT";
    }
}

namespace MineVan.DRATEZO {
    
    
    public enum DimensionEnum {
        Metric = 0,
        
        US = 1,
    }
    
    public enum DryPitLayout {
        Rectangular = 0,
        
        CircularParallel = 1,
        
        CircularAngular = 2,
    }
    
    public enum FlowUnitEnum {
        LitersPerSecond = 0,
        
        M3PerSecond = 1,
        
        M3PerHour = 2,
        
        LitersPerMinute = 3,
        
        M3PerMinute = 4,
        
        USGPM = 5,
        
        mgd = 6,
        
        cfs = 7,
    }
    
    public enum FrameEnum {
        A1 = 0,
        
        A2 = 1,
        
        A3 = 2,
        
        D = 3,
        
        C = 4,
        
        B = 5,
    }
    
    public enum HeadUnitEnum {
        m = 0,
        
        kPa = 1,
        
        kppercm2 = 2,
        
        ft = 3,
    }
    
    public enum InletPosition {
        Front = 0,
        
        LeftSideWall = 1,
        
        RightSieWall = 2,
    }
    
    public enum OperationalSequenceEnum {
        /// <summary>
        /// SeqI is zero, so an unset sequence reads as SeqI.
        /// </summary>
        SeqI = 0,
        
        SeqII = 1,
    }
    
    public static class DRATEZOConstants {
        
        public const string DRATEZO_SERVICE_NAME = "DRATEZO";
    }
}
