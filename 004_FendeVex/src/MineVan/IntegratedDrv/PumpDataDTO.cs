/*
 * Holds a flat record of 59 numeric, boolean and text attributes and moves it to and from a Thrift
 * protocol stream. Each property setter stores its value and raises the matching flag in the
 * public __isset struct. That flag, not the stored value, decides whether the field exists for
 * every other member. ReadAsync routes every recognised incoming field through those setters, and
 * WriteAsync emits set fields in ascending ID order, text fields only when non-null. Equals,
 * GetHashCode and ToString read the same flags, so records holding identical numbers can still
 * differ when only one of them assigned a field.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;


#pragma warning disable IDE0079  // remove unnecessary pragmas
#pragma warning disable IDE1006  // parts of the code use IDL spelling

namespace MineVan.IntegratedDrv
{
  /// <summary>
  /// Serves as a Thrift struct through ReadAsync and WriteAsync, and as a comparable value through
  /// the Equals and GetHashCode overrides. Nothing here marks a field as required or checks a
  /// range, so any mix of set and unset fields reads and writes without error. The hash depends on
  /// mutable properties. Changing a property of an instance already used as a dictionary or set key
  /// changes its hash, and the collection can then no longer find it.
  /// </summary>
  public class PumpDataDTO : TBase, TUnionBase
  {
    /// <summary>
    /// Backing stores for the properties; they start at the type defaults (0, 0.0, false or null).
    /// Code in this class that writes one of them directly, rather than through its property,
    /// leaves the matching __isset flag untouched. The value then stays invisible to WriteAsync,
    /// Equals, GetHashCode and ToString.
    /// </summary>
    private int _AmbientTemperature;
    private int _ConfigIssue;
    /// <summary>
    /// Text fields like this one default to null. WriteAsync, GetHashCode and ToString treat a null
    /// string as absent even when its flag is raised, while Equals still compares the flag.
    /// </summary>
    private string _CoolingType;
    private int _DesignVoltage;
    private int _DischargeDiameter;
    private int _DriveUnitComponentId;
    private int _DriveUnitGeometryId;
    private string _DriveUnitType;
    private string _DutyClass;
    private int _HydraulicComponentId;
    private string _HydraulicEndType;
    private int _HydraulicGeometryId;
    private int _HydraulicMaxSpeed;
    private int _HydraulicMinSpeed;
    private int _HydraulicModuleIssue;
    private string _HydraulicModules;
    private int _ImpellerDiameter;
    private int _ImpellerInertia;
    private string _ImpellerModule;
    private string _ImpellerMtrlStdNo;
    private string _ImpellerMtrlText;
    private int _InletDiameter;
    private string _InstallationType;
    private string _InsulationClass;
    /// <summary>
    /// The only boolean field. Its default false cannot be told apart from an explicit false except
    /// through __isset.IsBaseRating.
    /// </summary>
    private bool _IsBaseRating;
    private int _LimitId;
    private int _MaxSpeed;
    /// <summary>
    /// One of six double-valued fields (MaxTorque, MinTorque, MomentOfInertia, RatedPowerHp,
    /// RatedPowerKw, SealTorque). Of the other fields, 19 are strings, one is a bool and 33 are
    /// 32-bit ints.
    /// </summary>
    private double _MaxTorque;
    private int _MaxVoltage;
    private int _MinSpeed;
    private double _MinTorque;
    private int _MinVoltage;
    private double _MomentOfInertia;
    private string _MotorDenomEdit;
    private int _MotorIssue;
    private string _MotorModule;
    private int _MotorModuleIssue;
    private int _MotorWeight;
    private int _NoOfBlades;
    private int _NominalSpeed;
    /// <summary>
    /// _NominalTorque is an int while _MaxTorque and _MinTorque are doubles, so a fractional
    /// nominal torque cannot be held here.
    /// </summary>
    private int _NominalTorque;
    private int _Phases;
    private int _Poles;
    private string _PressureCharacteristic;
    private int _ProductConfigurationId;
    private int _RatedDuId;
    private double _RatedPowerHp;
    private double _RatedPowerKw;
    private int _Replacing;
    private string _SalesCode;
    private int _SealMaxSpeed;
    private double _SealTorque;
    private string _Stator;
    private int _Status;
    private int _ThroughletDiameter;
    private string _VersionCode;
    private string _VoluteModule;
    private string _VoluteMtrlStdNo;
    private string _VoluteMtrlText;

    /// <summary>
    /// Wire field ID 1, type I32. The getter returns the stored value whether or not it was ever
    /// set, so a 0 read here may be a real value or only the default; __isset.AmbientTemperature
    /// tells them apart.
    /// </summary>
    public int AmbientTemperature
    {
      get
      {
        return _AmbientTemperature;
      }
      // Every setter in the class follows this pattern: raise the flag, then store. No setter
      // lowers a flag. Once assigned, a field stays present until a caller clears the public
      // __isset field directly.
      set
      {
        __isset.AmbientTemperature = true;
        this._AmbientTemperature = value;
      }
    }

    /// <summary>
    /// Wire field ID 2 (I32). Setting it to 0 still counts as set, so WriteAsync emits an explicit
    /// 0 instead of leaving the field out, and Equals treats the record as different from one where
    /// ConfigIssue was never assigned.
    /// </summary>
    public int ConfigIssue
    {
      get
      {
        return _ConfigIssue;
      }
      set
      {
        __isset.ConfigIssue = true;
        this._ConfigIssue = value;
      }
    }

    /// <summary>
    /// Wire field ID 3 (String). Assigning null still raises the flag. WriteAsync, GetHashCode and
    /// ToString then skip the field as if absent, while Equals still counts it as set and compares
    /// it as null.
    /// </summary>
    public string CoolingType
    {
      get
      {
        return _CoolingType;
      }
      set
      {
        __isset.CoolingType = true;
        this._CoolingType = value;
      }
    }

    public int DesignVoltage
    {
      get
      {
        return _DesignVoltage;
      }
      set
      {
        __isset.DesignVoltage = true;
        this._DesignVoltage = value;
      }
    }

    /// <summary>
    /// Wire field ID 5 (I32). This and the other diameters (ImpellerDiameter 17, InletDiameter 22,
    /// ThroughletDiameter 55) are whole numbers held exactly as given. The class applies no unit or
    /// scale to any of them.
    /// </summary>
    public int DischargeDiameter
    {
      get
      {
        return _DischargeDiameter;
      }
      set
      {
        __isset.DischargeDiameter = true;
        this._DischargeDiameter = value;
      }
    }

    /// <summary>
    /// Wire field ID 6 (I32). Stored as a plain number. The class never looks it up or checks that
    /// it refers to anything, and an explicit 0 is sent like any other value.
    /// </summary>
    public int DriveUnitComponentId
    {
      get
      {
        return _DriveUnitComponentId;
      }
      set
      {
        __isset.DriveUnitComponentId = true;
        this._DriveUnitComponentId = value;
      }
    }

    public int DriveUnitGeometryId
    {
      get
      {
        return _DriveUnitGeometryId;
      }
      set
      {
        __isset.DriveUnitGeometryId = true;
        this._DriveUnitGeometryId = value;
      }
    }

    /// <summary>
    /// Wire field ID 8 (String). Compared ordinally and case-sensitively in Equals, so two values
    /// that differ only in letter case make the records unequal.
    /// </summary>
    public string DriveUnitType
    {
      get
      {
        return _DriveUnitType;
      }
      set
      {
        __isset.DriveUnitType = true;
        this._DriveUnitType = value;
      }
    }

    public string DutyClass
    {
      get
      {
        return _DutyClass;
      }
      set
      {
        __isset.DutyClass = true;
        this._DutyClass = value;
      }
    }

    public int HydraulicComponentId
    {
      get
      {
        return _HydraulicComponentId;
      }
      set
      {
        __isset.HydraulicComponentId = true;
        this._HydraulicComponentId = value;
      }
    }

    public string HydraulicEndType
    {
      get
      {
        return _HydraulicEndType;
      }
      set
      {
        __isset.HydraulicEndType = true;
        this._HydraulicEndType = value;
      }
    }

    /// <summary>
    /// Wire field ID 12 (I32). Set independently of HydraulicComponentId (10). Nothing here ties
    /// the two together or requires both to be present.
    /// </summary>
    public int HydraulicGeometryId
    {
      get
      {
        return _HydraulicGeometryId;
      }
      set
      {
        __isset.HydraulicGeometryId = true;
        this._HydraulicGeometryId = value;
      }
    }

    /// <summary>
    /// Wire field ID 13 (I32), paired by name with HydraulicMinSpeed (14). No ordering between them
    /// is enforced, so a minimum above the maximum is read, stored and written unchanged.
    /// </summary>
    public int HydraulicMaxSpeed
    {
      get
      {
        return _HydraulicMaxSpeed;
      }
      set
      {
        __isset.HydraulicMaxSpeed = true;
        this._HydraulicMaxSpeed = value;
      }
    }

    public int HydraulicMinSpeed
    {
      get
      {
        return _HydraulicMinSpeed;
      }
      set
      {
        __isset.HydraulicMinSpeed = true;
        this._HydraulicMinSpeed = value;
      }
    }

    /// <summary>
    /// Wire field ID 15 is this int; ID 16 is the similarly named HydraulicModules string. If the
    /// two IDs were swapped on one side only, each would arrive with the wrong wire type and
    /// ReadAsync would skip both without raising an error.
    /// </summary>
    public int HydraulicModuleIssue
    {
      get
      {
        return _HydraulicModuleIssue;
      }
      set
      {
        __isset.HydraulicModuleIssue = true;
        this._HydraulicModuleIssue = value;
      }
    }

    /// <summary>
    /// Wire field ID 16 (String). Kept as one opaque string; the class does no splitting or parsing
    /// of its content.
    /// </summary>
    public string HydraulicModules
    {
      get
      {
        return _HydraulicModules;
      }
      set
      {
        __isset.HydraulicModules = true;
        this._HydraulicModules = value;
      }
    }

    /// <summary>
    /// Wire field ID 17 (I32). Zero and negative values are accepted as they are; ReadAsync stores
    /// whatever 32-bit value the sender wrote.
    /// </summary>
    public int ImpellerDiameter
    {
      get
      {
        return _ImpellerDiameter;
      }
      set
      {
        __isset.ImpellerDiameter = true;
        this._ImpellerDiameter = value;
      }
    }

    /// <summary>
    /// Wire field ID 18, an int, whereas MomentOfInertia (33) is a double. The two are stored
    /// separately, and neither is computed from the other.
    /// </summary>
    public int ImpellerInertia
    {
      get
      {
        return _ImpellerInertia;
      }
      set
      {
        __isset.ImpellerInertia = true;
        this._ImpellerInertia = value;
      }
    }

    public string ImpellerModule
    {
      get
      {
        return _ImpellerModule;
      }
      set
      {
        __isset.ImpellerModule = true;
        this._ImpellerModule = value;
      }
    }

    public string ImpellerMtrlStdNo
    {
      get
      {
        return _ImpellerMtrlStdNo;
      }
      set
      {
        __isset.ImpellerMtrlStdNo = true;
        this._ImpellerMtrlStdNo = value;
      }
    }

    /// <summary>
    /// Wire field ID 21 (String), next to ImpellerMtrlStdNo (20). Each text field has its own flag,
    /// so one can be present and the other absent in the same record.
    /// </summary>
    public string ImpellerMtrlText
    {
      get
      {
        return _ImpellerMtrlText;
      }
      set
      {
        __isset.ImpellerMtrlText = true;
        this._ImpellerMtrlText = value;
      }
    }

    public int InletDiameter
    {
      get
      {
        return _InletDiameter;
      }
      set
      {
        __isset.InletDiameter = true;
        this._InletDiameter = value;
      }
    }

    public string InstallationType
    {
      get
      {
        return _InstallationType;
      }
      set
      {
        __isset.InstallationType = true;
        this._InstallationType = value;
      }
    }

    public string InsulationClass
    {
      get
      {
        return _InsulationClass;
      }
      set
      {
        __isset.InsulationClass = true;
        this._InsulationClass = value;
      }
    }

    /// <summary>
    /// Wire field ID 25, the only field read and written as TType.Bool. Because false is also the
    /// default, only __isset.IsBaseRating shows whether a false was actually received or assigned.
    /// </summary>
    public bool IsBaseRating
    {
      get
      {
        return _IsBaseRating;
      }
      set
      {
        __isset.IsBaseRating = true;
        this._IsBaseRating = value;
      }
    }

    /// <summary>
    /// Wire field ID 26 (I32). On a fresh instance, reading a message that lacks this ID leaves the
    /// getter at 0 with the flag still false, the same as any other absent integer field.
    /// </summary>
    public int LimitId
    {
      get
      {
        return _LimitId;
      }
      set
      {
        __isset.LimitId = true;
        this._LimitId = value;
      }
    }

    /// <summary>
    /// Wire field ID 27 (I32). MinSpeed (30), HydraulicMaxSpeed (13), HydraulicMinSpeed (14),
    /// NominalSpeed (40) and SealMaxSpeed (51) are separate values, and the class compares none of
    /// them with another.
    /// </summary>
    public int MaxSpeed
    {
      get
      {
        return _MaxSpeed;
      }
      set
      {
        __isset.MaxSpeed = true;
        this._MaxSpeed = value;
      }
    }

    /// <summary>
    /// Wire field ID 28, a double, as is MinTorque (31), while NominalTorque (41) is an int. Any
    /// double is accepted, including NaN and the infinities.
    /// </summary>
    public double MaxTorque
    {
      get
      {
        return _MaxTorque;
      }
      set
      {
        __isset.MaxTorque = true;
        this._MaxTorque = value;
      }
    }

    /// <summary>
    /// Wire field ID 29 (I32). DesignVoltage (4) and MinVoltage (32) are not checked against it, so
    /// a design value outside the minimum-to-maximum range is kept as given.
    /// </summary>
    public int MaxVoltage
    {
      get
      {
        return _MaxVoltage;
      }
      set
      {
        __isset.MaxVoltage = true;
        this._MaxVoltage = value;
      }
    }

    public int MinSpeed
    {
      get
      {
        return _MinSpeed;
      }
      set
      {
        __isset.MinSpeed = true;
        this._MinSpeed = value;
      }
    }

    public double MinTorque
    {
      get
      {
        return _MinTorque;
      }
      set
      {
        __isset.MinTorque = true;
        this._MinTorque = value;
      }
    }

    public int MinVoltage
    {
      get
      {
        return _MinVoltage;
      }
      set
      {
        __isset.MinVoltage = true;
        this._MinVoltage = value;
      }
    }

    public double MomentOfInertia
    {
      get
      {
        return _MomentOfInertia;
      }
      set
      {
        __isset.MomentOfInertia = true;
        this._MomentOfInertia = value;
      }
    }

    /// <summary>
    /// Wire field ID 34 (String). Like every text property, it can hold null with its flag raised.
    /// That state exists only in memory: WriteAsync leaves the field out, so the receiving side
    /// reads it as absent.
    /// </summary>
    public string MotorDenomEdit
    {
      get
      {
        return _MotorDenomEdit;
      }
      set
      {
        __isset.MotorDenomEdit = true;
        this._MotorDenomEdit = value;
      }
    }

    public int MotorIssue
    {
      get
      {
        return _MotorIssue;
      }
      set
      {
        __isset.MotorIssue = true;
        this._MotorIssue = value;
      }
    }

    public string MotorModule
    {
      get
      {
        return _MotorModule;
      }
      set
      {
        __isset.MotorModule = true;
        this._MotorModule = value;
      }
    }

    public int MotorModuleIssue
    {
      get
      {
        return _MotorModuleIssue;
      }
      set
      {
        __isset.MotorModuleIssue = true;
        this._MotorModuleIssue = value;
      }
    }

    /// <summary>
    /// Wire field ID 38 (I32). The property accepts only int, so a fractional weight has to be
    /// rounded by the caller before assignment.
    /// </summary>
    public int MotorWeight
    {
      get
      {
        return _MotorWeight;
      }
      set
      {
        __isset.MotorWeight = true;
        this._MotorWeight = value;
      }
    }

    /// <summary>
    /// Wire field ID 39 (I32). No lower bound is applied, so 0 or a negative count is stored and
    /// sent as received.
    /// </summary>
    public int NoOfBlades
    {
      get
      {
        return _NoOfBlades;
      }
      set
      {
        __isset.NoOfBlades = true;
        this._NoOfBlades = value;
      }
    }

    public int NominalSpeed
    {
      get
      {
        return _NominalSpeed;
      }
      set
      {
        __isset.NominalSpeed = true;
        this._NominalSpeed = value;
      }
    }

    /// <summary>
    /// Wire field ID 41. Unlike MaxTorque and MinTorque, this torque is an int. It is read with
    /// ReadI32Async, and a double sent under ID 41 is skipped.
    /// </summary>
    public int NominalTorque
    {
      get
      {
        return _NominalTorque;
      }
      set
      {
        __isset.NominalTorque = true;
        this._NominalTorque = value;
      }
    }

    /// <summary>
    /// Wire field ID 42 (I32), with Poles at 43. Both take any int, and the class derives nothing
    /// from them.
    /// </summary>
    public int Phases
    {
      get
      {
        return _Phases;
      }
      set
      {
        __isset.Phases = true;
        this._Phases = value;
      }
    }

    public int Poles
    {
      get
      {
        return _Poles;
      }
      set
      {
        __isset.Poles = true;
        this._Poles = value;
      }
    }

    public string PressureCharacteristic
    {
      get
      {
        return _PressureCharacteristic;
      }
      set
      {
        __isset.PressureCharacteristic = true;
        this._PressureCharacteristic = value;
      }
    }

    public int ProductConfigurationId
    {
      get
      {
        return _ProductConfigurationId;
      }
      set
      {
        __isset.ProductConfigurationId = true;
        this._ProductConfigurationId = value;
      }
    }

    public int RatedDuId
    {
      get
      {
        return _RatedDuId;
      }
      set
      {
        __isset.RatedDuId = true;
        this._RatedDuId = value;
      }
    }

    /// <summary>
    /// Wire field ID 47 (double), with RatedPowerKw at 48. The two powers are independent stores:
    /// setting one leaves the other's value and flag unchanged, so they can disagree, or one can be
    /// missing.
    /// </summary>
    public double RatedPowerHp
    {
      get
      {
        return _RatedPowerHp;
      }
      set
      {
        __isset.RatedPowerHp = true;
        this._RatedPowerHp = value;
      }
    }

    /// <summary>
    /// Wire field ID 48 (double). Its higher ID places it after RatedPowerHp in WriteAsync,
    /// GetHashCode and ToString, because every one of those walks the fields in ID order.
    /// </summary>
    public double RatedPowerKw
    {
      get
      {
        return _RatedPowerKw;
      }
      set
      {
        __isset.RatedPowerKw = true;
        this._RatedPowerKw = value;
      }
    }

    public int Replacing
    {
      get
      {
        return _Replacing;
      }
      set
      {
        __isset.Replacing = true;
        this._Replacing = value;
      }
    }

    public string SalesCode
    {
      get
      {
        return _SalesCode;
      }
      set
      {
        __isset.SalesCode = true;
        this._SalesCode = value;
      }
    }

    /// <summary>
    /// Wire field ID 51 (I32). Kept apart from SealTorque (52, a double) and from MaxSpeed; no
    /// member relates them.
    /// </summary>
    public int SealMaxSpeed
    {
      get
      {
        return _SealMaxSpeed;
      }
      set
      {
        __isset.SealMaxSpeed = true;
        this._SealMaxSpeed = value;
      }
    }

    /// <summary>
    /// Wire field ID 52, read only when tagged TType.Double. An integer-typed value under this ID
    /// is skipped rather than converted, so SealTorque keeps its earlier value.
    /// </summary>
    public double SealTorque
    {
      get
      {
        return _SealTorque;
      }
      set
      {
        __isset.SealTorque = true;
        this._SealTorque = value;
      }
    }

    public string Stator
    {
      get
      {
        return _Stator;
      }
      set
      {
        __isset.Stator = true;
        this._Stator = value;
      }
    }

    /// <summary>
    /// Wire field ID 54 (I32). Kept as a raw integer; this class defines no named values for it and
    /// accepts any number.
    /// </summary>
    public int Status
    {
      get
      {
        return _Status;
      }
      set
      {
        __isset.Status = true;
        this._Status = value;
      }
    }

    /// <summary>
    /// Wire field ID 55 (I32). Like every field, it becomes set only through this property, and
    /// ReadAsync reaches it that way in case 55.
    /// </summary>
    public int ThroughletDiameter
    {
      get
      {
        return _ThroughletDiameter;
      }
      set
      {
        __isset.ThroughletDiameter = true;
        this._ThroughletDiameter = value;
      }
    }

    /// <summary>
    /// Wire field ID 56 (String). Carried as received; the class neither parses it nor compares it
    /// beyond ordinal equality in Equals.
    /// </summary>
    public string VersionCode
    {
      get
      {
        return _VersionCode;
      }
      set
      {
        __isset.VersionCode = true;
        this._VersionCode = value;
      }
    }

    public string VoluteModule
    {
      get
      {
        return _VoluteModule;
      }
      set
      {
        __isset.VoluteModule = true;
        this._VoluteModule = value;
      }
    }

    public string VoluteMtrlStdNo
    {
      get
      {
        return _VoluteMtrlStdNo;
      }
      set
      {
        __isset.VoluteMtrlStdNo = true;
        this._VoluteMtrlStdNo = value;
      }
    }

    /// <summary>
    /// Wire field ID 59, the highest ID this class knows, so ReadAsync skips anything numbered
    /// above it. Adding a field needs a backing store, a property, an __isset flag and matching
    /// blocks in ReadAsync, WriteAsync, Equals, GetHashCode and ToString.
    /// </summary>
    public string VoluteMtrlText
    {
      get
      {
        return _VoluteMtrlText;
      }
      set
      {
        __isset.VoluteMtrlText = true;
        this._VoluteMtrlText = value;
      }
    }

    /// <summary>
    /// Public and mutable, so callers can lower a flag to drop a field from WriteAsync, Equals,
    /// GetHashCode and ToString without touching the stored value. Raising a flag by hand instead
    /// exposes whatever the backing field holds, which may be just its default.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// One flag per field. Its default has all flags false, which is the state of a freshly
    /// constructed instance. Being a struct, it is held inline in each PumpDataDTO, so copying
    /// __isset into a local gives an independent snapshot whose changes do not reach the object.
    /// </summary>
    public struct Isset
    {
      /// <summary>
      /// Flag names match the property names, and the flags carry no wire IDs; only the IDs written
      /// in ReadAsync and WriteAsync decide the encoding.
      /// </summary>
      public bool AmbientTemperature;
      public bool ConfigIssue;
      public bool CoolingType;
      public bool DesignVoltage;
      public bool DischargeDiameter;
      public bool DriveUnitComponentId;
      public bool DriveUnitGeometryId;
      public bool DriveUnitType;
      public bool DutyClass;
      public bool HydraulicComponentId;
      public bool HydraulicEndType;
      public bool HydraulicGeometryId;
      public bool HydraulicMaxSpeed;
      public bool HydraulicMinSpeed;
      public bool HydraulicModuleIssue;
      public bool HydraulicModules;
      public bool ImpellerDiameter;
      public bool ImpellerInertia;
      public bool ImpellerModule;
      public bool ImpellerMtrlStdNo;
      public bool ImpellerMtrlText;
      public bool InletDiameter;
      public bool InstallationType;
      public bool InsulationClass;
      public bool IsBaseRating;
      public bool LimitId;
      public bool MaxSpeed;
      public bool MaxTorque;
      public bool MaxVoltage;
      public bool MinSpeed;
      public bool MinTorque;
      public bool MinVoltage;
      public bool MomentOfInertia;
      public bool MotorDenomEdit;
      public bool MotorIssue;
      public bool MotorModule;
      public bool MotorModuleIssue;
      public bool MotorWeight;
      public bool NoOfBlades;
      public bool NominalSpeed;
      public bool NominalTorque;
      public bool Phases;
      public bool Poles;
      public bool PressureCharacteristic;
      public bool ProductConfigurationId;
      public bool RatedDuId;
      public bool RatedPowerHp;
      public bool RatedPowerKw;
      public bool Replacing;
      public bool SalesCode;
      public bool SealMaxSpeed;
      public bool SealTorque;
      public bool Stator;
      public bool Status;
      public bool ThroughletDiameter;
      public bool VersionCode;
      public bool VoluteModule;
      public bool VoluteMtrlStdNo;
      public bool VoluteMtrlText;
    }

    /// <summary>
    /// Leaves every field at its type default with no flags raised. WriteAsync on a new instance
    /// therefore emits only the struct frame and the Stop marker, and ToString returns
    /// PumpDataDTO().
    /// </summary>
    public PumpDataDTO()
    {
    }

    /// <summary>
    /// Fills this instance from the protocol by reading field headers until a Stop marker. Fields
    /// are never cleared first, so reading into a reused instance keeps the earlier values and
    /// flags of every field the new message omits. A field that appears twice ends with its last
    /// value. If the protocol throws partway through, the fields already assigned stay set.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Registers one more level of struct nesting with the protocol, which checks the count
      // against its recursion limit. The finally block undoes this on every exit path.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        // Consumes the struct header the sender wrote before its fields; it must come before the
        // first ReadFieldBeginAsync.
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Runs once per incoming field. The only ways out are the Stop marker and an exception
        // from the protocol.
        while (true)
        {
          // Reads the header carrying the field's ID and wire type; the value itself is still
          // unread at this point.
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The Stop marker ends the field list. Breaking here skips ReadFieldEndAsync because no
          // field was opened.
          if (field.Type == TType.Stop) {
            break;
          }
          // IDs 1 to 59 map one-to-one to the properties in their declaration order. WriteAsync
          // uses the same numbers, so changing an ID in only one of the two methods makes them
          // disagree and the field is lost on the reading side.
          switch (field.ID)
          {
            // Each case reads the value only when the wire type matches the declared type. It
            // assigns through the property, so raising the flag is a side effect of reading.
            case 1:
              if (field.Type == TType.I32)
              {
                AmbientTemperature = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                // A type mismatch is not an error. The value is skipped so the stream stays
                // aligned for the next header, and the property and its flag keep whatever they
                // held before.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.I32)
              {
                ConfigIssue = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              // Text fields accept only TType.String. The decoded string is stored as read; this
              // class applies no trimming or length limit.
              if (field.Type == TType.String)
              {
                CoolingType = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.I32)
              {
                DesignVoltage = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.I32)
              {
                DischargeDiameter = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.I32)
              {
                DriveUnitComponentId = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.I32)
              {
                DriveUnitGeometryId = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.String)
              {
                DriveUnitType = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.String)
              {
                DutyClass = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.I32)
              {
                HydraulicComponentId = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.String)
              {
                HydraulicEndType = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.I32)
              {
                HydraulicGeometryId = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.I32)
              {
                HydraulicMaxSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.I32)
              {
                HydraulicMinSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              if (field.Type == TType.I32)
              {
                HydraulicModuleIssue = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // ID 16 is the HydraulicModules string, right after HydraulicModuleIssue, the int at
            // ID 15. Each case checks its own type, so the two cannot be confused on read even
            // when their values arrive in either order.
            case 16:
              if (field.Type == TType.String)
              {
                HydraulicModules = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 17:
              if (field.Type == TType.I32)
              {
                ImpellerDiameter = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 18:
              if (field.Type == TType.I32)
              {
                ImpellerInertia = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 19:
              if (field.Type == TType.String)
              {
                ImpellerModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 20:
              if (field.Type == TType.String)
              {
                ImpellerMtrlStdNo = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 21:
              if (field.Type == TType.String)
              {
                ImpellerMtrlText = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 22:
              if (field.Type == TType.I32)
              {
                InletDiameter = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 23:
              if (field.Type == TType.String)
              {
                InstallationType = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 24:
              if (field.Type == TType.String)
              {
                InsulationClass = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 25:
              // Field 25 is the only case that expects TType.Bool. A sender that encodes it as an
              // integer has it skipped, leaving IsBaseRating and its flag unchanged.
              if (field.Type == TType.Bool)
              {
                IsBaseRating = await iprot.ReadBoolAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 26:
              if (field.Type == TType.I32)
              {
                LimitId = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 27:
              if (field.Type == TType.I32)
              {
                MaxSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 28:
              // Field 28 expects TType.Double. An I32 sent under this ID is not widened but
              // skipped, so MaxTorque keeps its previous value.
              if (field.Type == TType.Double)
              {
                MaxTorque = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 29:
              if (field.Type == TType.I32)
              {
                MaxVoltage = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 30:
              if (field.Type == TType.I32)
              {
                MinSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 31:
              if (field.Type == TType.Double)
              {
                MinTorque = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 32:
              if (field.Type == TType.I32)
              {
                MinVoltage = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 33:
              if (field.Type == TType.Double)
              {
                MomentOfInertia = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 34:
              if (field.Type == TType.String)
              {
                MotorDenomEdit = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 35:
              if (field.Type == TType.I32)
              {
                MotorIssue = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 36:
              if (field.Type == TType.String)
              {
                MotorModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 37:
              if (field.Type == TType.I32)
              {
                MotorModuleIssue = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 38:
              if (field.Type == TType.I32)
              {
                MotorWeight = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 39:
              if (field.Type == TType.I32)
              {
                NoOfBlades = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 40:
              if (field.Type == TType.I32)
              {
                NominalSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 41:
              if (field.Type == TType.I32)
              {
                NominalTorque = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 42:
              if (field.Type == TType.I32)
              {
                Phases = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 43:
              if (field.Type == TType.I32)
              {
                Poles = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 44:
              if (field.Type == TType.String)
              {
                PressureCharacteristic = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 45:
              if (field.Type == TType.I32)
              {
                ProductConfigurationId = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 46:
              if (field.Type == TType.I32)
              {
                RatedDuId = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 47:
              if (field.Type == TType.Double)
              {
                RatedPowerHp = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 48:
              if (field.Type == TType.Double)
              {
                // RatedPowerKw is read on its own. Nothing here fills it from RatedPowerHp or the
                // other way round when only one arrives.
                RatedPowerKw = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 49:
              if (field.Type == TType.I32)
              {
                Replacing = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 50:
              if (field.Type == TType.String)
              {
                SalesCode = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 51:
              if (field.Type == TType.I32)
              {
                SealMaxSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 52:
              if (field.Type == TType.Double)
              {
                SealTorque = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 53:
              if (field.Type == TType.String)
              {
                Stator = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 54:
              if (field.Type == TType.I32)
              {
                Status = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 55:
              if (field.Type == TType.I32)
              {
                ThroughletDiameter = await iprot.ReadI32Async(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 56:
              if (field.Type == TType.String)
              {
                VersionCode = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 57:
              if (field.Type == TType.String)
              {
                VoluteModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 58:
              if (field.Type == TType.String)
              {
                VoluteMtrlStdNo = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Case 59 is the last known ID; anything higher falls through to the default branch
            // below.
            case 59:
              if (field.Type == TType.String)
              {
                VoluteMtrlText = await iprot.ReadStringAsync(cancellationToken);
              }
              else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs this class does not know are skipped by their wire type, whole nested values
            // included. This covers 0, negatives and anything above 59, and it lets a sender add
            // fields without breaking this reader.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Closes the field opened by ReadFieldBeginAsync, for read and skipped fields alike, so
          // begin and end calls stay paired, one per non-Stop header.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Consumes the struct trailer. It is reached only after the Stop marker, so an exception
        // inside the loop leaves it unread.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        // Runs on success and on failure, so the nesting count raised above is restored before any
        // exception leaves the method.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Serialises the set fields in ascending ID order, 1 to 59, between a struct header and a Stop
    /// marker. A numeric or boolean field is written whenever its flag is raised, even at its
    /// default; a text field also needs a non-null value. Nothing is validated, so a MinSpeed above
    /// MaxSpeed passes through unchanged.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // Mirrors ReadAsync: counts this struct as one nesting level, released in the finally block.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name handed to the protocol. ReadAsync matches fields on their IDs, not on
        // this name.
        var struc = new TStruct("PumpDataDTO");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for all 59 blocks. Each block overwrites Name, Type and ID before
        // WriteFieldBeginAsync, so a block that skipped one of those assignments would carry the
        // previous field's value into its header.
        var field = new TField();
        // The header type here must match what ReadAsync expects for ID 1, which is I32. A
        // mismatch would make the reader skip the value and leave AmbientTemperature unset.
        if (__isset.AmbientTemperature) {
          field.Name = "AmbientTemperature";
          field.Type = TType.I32;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(AmbientTemperature, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ConfigIssue) {
          field.Name = "ConfigIssue";
          field.Type = TType.I32;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ConfigIssue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Both conditions are required. A raised flag over a null string is left out, so a reader
        // of this output sees CoolingType as unset even though this instance has the flag raised.
        if (CoolingType != null && __isset.CoolingType) {
          field.Name = "CoolingType";
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(CoolingType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.DesignVoltage) {
          field.Name = "DesignVoltage";
          field.Type = TType.I32;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(DesignVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.DischargeDiameter) {
          field.Name = "DischargeDiameter";
          field.Type = TType.I32;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(DischargeDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.DriveUnitComponentId) {
          field.Name = "DriveUnitComponentId";
          field.Type = TType.I32;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(DriveUnitComponentId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.DriveUnitGeometryId) {
          field.Name = "DriveUnitGeometryId";
          field.Type = TType.I32;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(DriveUnitGeometryId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DriveUnitType != null && __isset.DriveUnitType) {
          field.Name = "DriveUnitType";
          field.Type = TType.String;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DriveUnitType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DutyClass != null && __isset.DutyClass) {
          field.Name = "DutyClass";
          field.Type = TType.String;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DutyClass, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.HydraulicComponentId) {
          field.Name = "HydraulicComponentId";
          field.Type = TType.I32;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(HydraulicComponentId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (HydraulicEndType != null && __isset.HydraulicEndType) {
          field.Name = "HydraulicEndType";
          field.Type = TType.String;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(HydraulicEndType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.HydraulicGeometryId) {
          field.Name = "HydraulicGeometryId";
          field.Type = TType.I32;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(HydraulicGeometryId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.HydraulicMaxSpeed) {
          field.Name = "HydraulicMaxSpeed";
          field.Type = TType.I32;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(HydraulicMaxSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.HydraulicMinSpeed) {
          field.Name = "HydraulicMinSpeed";
          field.Type = TType.I32;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(HydraulicMinSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // HydraulicModuleIssue goes out as I32 under ID 15, just before the HydraulicModules
        // string under ID 16. Name, type and ID must all stay in step with cases 15 and 16 of
        // ReadAsync.
        if (__isset.HydraulicModuleIssue) {
          field.Name = "HydraulicModuleIssue";
          field.Type = TType.I32;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(HydraulicModuleIssue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (HydraulicModules != null && __isset.HydraulicModules) {
          field.Name = "HydraulicModules";
          field.Type = TType.String;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(HydraulicModules, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ImpellerDiameter) {
          field.Name = "ImpellerDiameter";
          field.Type = TType.I32;
          field.ID = 17;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ImpellerDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ImpellerInertia) {
          field.Name = "ImpellerInertia";
          field.Type = TType.I32;
          field.ID = 18;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ImpellerInertia, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ImpellerModule != null && __isset.ImpellerModule) {
          field.Name = "ImpellerModule";
          field.Type = TType.String;
          field.ID = 19;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ImpellerModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ImpellerMtrlStdNo != null && __isset.ImpellerMtrlStdNo) {
          field.Name = "ImpellerMtrlStdNo";
          field.Type = TType.String;
          field.ID = 20;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ImpellerMtrlStdNo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ImpellerMtrlText != null && __isset.ImpellerMtrlText) {
          field.Name = "ImpellerMtrlText";
          field.Type = TType.String;
          field.ID = 21;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ImpellerMtrlText, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.InletDiameter) {
          field.Name = "InletDiameter";
          field.Type = TType.I32;
          field.ID = 22;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(InletDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InstallationType != null && __isset.InstallationType) {
          field.Name = "InstallationType";
          field.Type = TType.String;
          field.ID = 23;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InstallationType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InsulationClass != null && __isset.InsulationClass) {
          field.Name = "InsulationClass";
          field.Type = TType.String;
          field.ID = 24;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InsulationClass, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Written with WriteBoolAsync under TType.Bool, matching case 25 of ReadAsync. An explicit
        // false is sent as long as the flag is raised.
        if (__isset.IsBaseRating) {
          field.Name = "IsBaseRating";
          field.Type = TType.Bool;
          field.ID = 25;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(IsBaseRating, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.LimitId) {
          field.Name = "LimitId";
          field.Type = TType.I32;
          field.ID = 26;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(LimitId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxSpeed) {
          field.Name = "MaxSpeed";
          field.Type = TType.I32;
          field.ID = 27;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MaxSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The first double in ID order. Written with WriteDoubleAsync under TType.Double to match
        // case 28; any double value, NaN included, is passed to the protocol as it is.
        if (__isset.MaxTorque) {
          field.Name = "MaxTorque";
          field.Type = TType.Double;
          field.ID = 28;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxTorque, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxVoltage) {
          field.Name = "MaxVoltage";
          field.Type = TType.I32;
          field.ID = 29;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MaxVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MinSpeed) {
          field.Name = "MinSpeed";
          field.Type = TType.I32;
          field.ID = 30;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MinSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MinTorque) {
          field.Name = "MinTorque";
          field.Type = TType.Double;
          field.ID = 31;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MinTorque, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MinVoltage) {
          field.Name = "MinVoltage";
          field.Type = TType.I32;
          field.ID = 32;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MinVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MomentOfInertia) {
          field.Name = "MomentOfInertia";
          field.Type = TType.Double;
          field.ID = 33;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MomentOfInertia, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MotorDenomEdit != null && __isset.MotorDenomEdit) {
          field.Name = "MotorDenomEdit";
          field.Type = TType.String;
          field.ID = 34;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MotorDenomEdit, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MotorIssue) {
          field.Name = "MotorIssue";
          field.Type = TType.I32;
          field.ID = 35;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MotorIssue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MotorModule != null && __isset.MotorModule) {
          field.Name = "MotorModule";
          field.Type = TType.String;
          field.ID = 36;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MotorModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // MotorModuleIssue (ID 37, I32) follows the MotorModule string (ID 36). As with the
        // hydraulic pair, the similar names hide different wire types that must match ReadAsync.
        if (__isset.MotorModuleIssue) {
          field.Name = "MotorModuleIssue";
          field.Type = TType.I32;
          field.ID = 37;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MotorModuleIssue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MotorWeight) {
          field.Name = "MotorWeight";
          field.Type = TType.I32;
          field.ID = 38;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MotorWeight, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NoOfBlades) {
          field.Name = "NoOfBlades";
          field.Type = TType.I32;
          field.ID = 39;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NoOfBlades, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NominalSpeed) {
          field.Name = "NominalSpeed";
          field.Type = TType.I32;
          field.ID = 40;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NominalSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NominalTorque) {
          field.Name = "NominalTorque";
          field.Type = TType.I32;
          field.ID = 41;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NominalTorque, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Phases) {
          field.Name = "Phases";
          field.Type = TType.I32;
          field.ID = 42;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Phases, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Poles) {
          field.Name = "Poles";
          field.Type = TType.I32;
          field.ID = 43;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Poles, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PressureCharacteristic != null && __isset.PressureCharacteristic) {
          field.Name = "PressureCharacteristic";
          field.Type = TType.String;
          field.ID = 44;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(PressureCharacteristic, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ProductConfigurationId) {
          field.Name = "ProductConfigurationId";
          field.Type = TType.I32;
          field.ID = 45;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ProductConfigurationId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.RatedDuId) {
          field.Name = "RatedDuId";
          field.Type = TType.I32;
          field.ID = 46;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(RatedDuId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // RatedPowerHp (47) and RatedPowerKw (48) are written independently. Neither is derived
        // from the other, so a caller who sets only one sends only one.
        if (__isset.RatedPowerHp) {
          field.Name = "RatedPowerHp";
          field.Type = TType.Double;
          field.ID = 47;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(RatedPowerHp, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.RatedPowerKw) {
          field.Name = "RatedPowerKw";
          field.Type = TType.Double;
          field.ID = 48;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(RatedPowerKw, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Replacing) {
          field.Name = "Replacing";
          field.Type = TType.I32;
          field.ID = 49;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Replacing, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SalesCode != null && __isset.SalesCode) {
          field.Name = "SalesCode";
          field.Type = TType.String;
          field.ID = 50;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.SealMaxSpeed) {
          field.Name = "SealMaxSpeed";
          field.Type = TType.I32;
          field.ID = 51;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(SealMaxSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.SealTorque) {
          field.Name = "SealTorque";
          field.Type = TType.Double;
          field.ID = 52;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(SealTorque, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Stator != null && __isset.Stator) {
          field.Name = "Stator";
          field.Type = TType.String;
          field.ID = 53;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Stator, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Status) {
          field.Name = "Status";
          field.Type = TType.I32;
          field.ID = 54;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Status, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ThroughletDiameter) {
          field.Name = "ThroughletDiameter";
          field.Type = TType.I32;
          field.ID = 55;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ThroughletDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VersionCode != null && __isset.VersionCode) {
          field.Name = "VersionCode";
          field.Type = TType.String;
          field.ID = 56;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VersionCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VoluteModule != null && __isset.VoluteModule) {
          field.Name = "VoluteModule";
          field.Type = TType.String;
          field.ID = 57;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VoluteModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VoluteMtrlStdNo != null && __isset.VoluteMtrlStdNo) {
          field.Name = "VoluteMtrlStdNo";
          field.Type = TType.String;
          field.ID = 58;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VoluteMtrlStdNo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The last field in ID order; only the Stop marker and the struct end follow.
        if (VoluteMtrlText != null && __isset.VoluteMtrlText) {
          field.Name = "VoluteMtrlText";
          field.Type = TType.String;
          field.ID = 59;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VoluteMtrlText, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is what ends ReadAsync's loop on the other side. Without it, a reader
        // would take the following bytes as another field header.
        await oprot.WriteFieldStopAsync(cancellationToken);
        // Closes the struct opened by WriteStructBeginAsync; it must follow the Stop marker.
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Restores the nesting count even when a write to the underlying transport throws.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Value equality over flags and set values. For each of the 59 fields, both sides must have
    /// the same flag, and when it is raised the two values must be equal; values of unset fields
    /// are ignored. For example, a record with MaxSpeed set to 0 is not equal to a new record,
    /// though both store 0, because only one flag is raised.
    /// </summary>
    public override bool Equals(object that)
    {
      // A null argument or one of another type returns false. The pattern also gives a typed
      // reference for the comparisons below.
      if (!(that is PumpDataDTO other)) return false;
      // Shortcut for the same instance, which would pass every test below anyway.
      if (ReferenceEquals(this, other)) return true;
      // Each term joins with short-circuit AND, so the first mismatching field ends the
      // comparison. System.Object.Equals boxes ints, doubles and bools and compares them by value.
      // Strings compare ordinally and case-sensitively, and two null strings with raised flags
      // count as equal. For doubles, Double.Equals treats NaN as equal to NaN, unlike the ==
      // operator.
      return ((__isset.AmbientTemperature == other.__isset.AmbientTemperature) && ((!__isset.AmbientTemperature) || (System.Object.Equals(AmbientTemperature, other.AmbientTemperature))))
        && ((__isset.ConfigIssue == other.__isset.ConfigIssue) && ((!__isset.ConfigIssue) || (System.Object.Equals(ConfigIssue, other.ConfigIssue))))
        && ((__isset.CoolingType == other.__isset.CoolingType) && ((!__isset.CoolingType) || (System.Object.Equals(CoolingType, other.CoolingType))))
        && ((__isset.DesignVoltage == other.__isset.DesignVoltage) && ((!__isset.DesignVoltage) || (System.Object.Equals(DesignVoltage, other.DesignVoltage))))
        && ((__isset.DischargeDiameter == other.__isset.DischargeDiameter) && ((!__isset.DischargeDiameter) || (System.Object.Equals(DischargeDiameter, other.DischargeDiameter))))
        && ((__isset.DriveUnitComponentId == other.__isset.DriveUnitComponentId) && ((!__isset.DriveUnitComponentId) || (System.Object.Equals(DriveUnitComponentId, other.DriveUnitComponentId))))
        && ((__isset.DriveUnitGeometryId == other.__isset.DriveUnitGeometryId) && ((!__isset.DriveUnitGeometryId) || (System.Object.Equals(DriveUnitGeometryId, other.DriveUnitGeometryId))))
        && ((__isset.DriveUnitType == other.__isset.DriveUnitType) && ((!__isset.DriveUnitType) || (System.Object.Equals(DriveUnitType, other.DriveUnitType))))
        && ((__isset.DutyClass == other.__isset.DutyClass) && ((!__isset.DutyClass) || (System.Object.Equals(DutyClass, other.DutyClass))))
        && ((__isset.HydraulicComponentId == other.__isset.HydraulicComponentId) && ((!__isset.HydraulicComponentId) || (System.Object.Equals(HydraulicComponentId, other.HydraulicComponentId))))
        && ((__isset.HydraulicEndType == other.__isset.HydraulicEndType) && ((!__isset.HydraulicEndType) || (System.Object.Equals(HydraulicEndType, other.HydraulicEndType))))
        && ((__isset.HydraulicGeometryId == other.__isset.HydraulicGeometryId) && ((!__isset.HydraulicGeometryId) || (System.Object.Equals(HydraulicGeometryId, other.HydraulicGeometryId))))
        && ((__isset.HydraulicMaxSpeed == other.__isset.HydraulicMaxSpeed) && ((!__isset.HydraulicMaxSpeed) || (System.Object.Equals(HydraulicMaxSpeed, other.HydraulicMaxSpeed))))
        && ((__isset.HydraulicMinSpeed == other.__isset.HydraulicMinSpeed) && ((!__isset.HydraulicMinSpeed) || (System.Object.Equals(HydraulicMinSpeed, other.HydraulicMinSpeed))))
        && ((__isset.HydraulicModuleIssue == other.__isset.HydraulicModuleIssue) && ((!__isset.HydraulicModuleIssue) || (System.Object.Equals(HydraulicModuleIssue, other.HydraulicModuleIssue))))
        && ((__isset.HydraulicModules == other.__isset.HydraulicModules) && ((!__isset.HydraulicModules) || (System.Object.Equals(HydraulicModules, other.HydraulicModules))))
        && ((__isset.ImpellerDiameter == other.__isset.ImpellerDiameter) && ((!__isset.ImpellerDiameter) || (System.Object.Equals(ImpellerDiameter, other.ImpellerDiameter))))
        && ((__isset.ImpellerInertia == other.__isset.ImpellerInertia) && ((!__isset.ImpellerInertia) || (System.Object.Equals(ImpellerInertia, other.ImpellerInertia))))
        && ((__isset.ImpellerModule == other.__isset.ImpellerModule) && ((!__isset.ImpellerModule) || (System.Object.Equals(ImpellerModule, other.ImpellerModule))))
        && ((__isset.ImpellerMtrlStdNo == other.__isset.ImpellerMtrlStdNo) && ((!__isset.ImpellerMtrlStdNo) || (System.Object.Equals(ImpellerMtrlStdNo, other.ImpellerMtrlStdNo))))
        && ((__isset.ImpellerMtrlText == other.__isset.ImpellerMtrlText) && ((!__isset.ImpellerMtrlText) || (System.Object.Equals(ImpellerMtrlText, other.ImpellerMtrlText))))
        && ((__isset.InletDiameter == other.__isset.InletDiameter) && ((!__isset.InletDiameter) || (System.Object.Equals(InletDiameter, other.InletDiameter))))
        && ((__isset.InstallationType == other.__isset.InstallationType) && ((!__isset.InstallationType) || (System.Object.Equals(InstallationType, other.InstallationType))))
        && ((__isset.InsulationClass == other.__isset.InsulationClass) && ((!__isset.InsulationClass) || (System.Object.Equals(InsulationClass, other.InsulationClass))))
        && ((__isset.IsBaseRating == other.__isset.IsBaseRating) && ((!__isset.IsBaseRating) || (System.Object.Equals(IsBaseRating, other.IsBaseRating))))
        && ((__isset.LimitId == other.__isset.LimitId) && ((!__isset.LimitId) || (System.Object.Equals(LimitId, other.LimitId))))
        && ((__isset.MaxSpeed == other.__isset.MaxSpeed) && ((!__isset.MaxSpeed) || (System.Object.Equals(MaxSpeed, other.MaxSpeed))))
        && ((__isset.MaxTorque == other.__isset.MaxTorque) && ((!__isset.MaxTorque) || (System.Object.Equals(MaxTorque, other.MaxTorque))))
        && ((__isset.MaxVoltage == other.__isset.MaxVoltage) && ((!__isset.MaxVoltage) || (System.Object.Equals(MaxVoltage, other.MaxVoltage))))
        && ((__isset.MinSpeed == other.__isset.MinSpeed) && ((!__isset.MinSpeed) || (System.Object.Equals(MinSpeed, other.MinSpeed))))
        && ((__isset.MinTorque == other.__isset.MinTorque) && ((!__isset.MinTorque) || (System.Object.Equals(MinTorque, other.MinTorque))))
        && ((__isset.MinVoltage == other.__isset.MinVoltage) && ((!__isset.MinVoltage) || (System.Object.Equals(MinVoltage, other.MinVoltage))))
        && ((__isset.MomentOfInertia == other.__isset.MomentOfInertia) && ((!__isset.MomentOfInertia) || (System.Object.Equals(MomentOfInertia, other.MomentOfInertia))))
        && ((__isset.MotorDenomEdit == other.__isset.MotorDenomEdit) && ((!__isset.MotorDenomEdit) || (System.Object.Equals(MotorDenomEdit, other.MotorDenomEdit))))
        && ((__isset.MotorIssue == other.__isset.MotorIssue) && ((!__isset.MotorIssue) || (System.Object.Equals(MotorIssue, other.MotorIssue))))
        && ((__isset.MotorModule == other.__isset.MotorModule) && ((!__isset.MotorModule) || (System.Object.Equals(MotorModule, other.MotorModule))))
        && ((__isset.MotorModuleIssue == other.__isset.MotorModuleIssue) && ((!__isset.MotorModuleIssue) || (System.Object.Equals(MotorModuleIssue, other.MotorModuleIssue))))
        && ((__isset.MotorWeight == other.__isset.MotorWeight) && ((!__isset.MotorWeight) || (System.Object.Equals(MotorWeight, other.MotorWeight))))
        && ((__isset.NoOfBlades == other.__isset.NoOfBlades) && ((!__isset.NoOfBlades) || (System.Object.Equals(NoOfBlades, other.NoOfBlades))))
        && ((__isset.NominalSpeed == other.__isset.NominalSpeed) && ((!__isset.NominalSpeed) || (System.Object.Equals(NominalSpeed, other.NominalSpeed))))
        && ((__isset.NominalTorque == other.__isset.NominalTorque) && ((!__isset.NominalTorque) || (System.Object.Equals(NominalTorque, other.NominalTorque))))
        && ((__isset.Phases == other.__isset.Phases) && ((!__isset.Phases) || (System.Object.Equals(Phases, other.Phases))))
        && ((__isset.Poles == other.__isset.Poles) && ((!__isset.Poles) || (System.Object.Equals(Poles, other.Poles))))
        && ((__isset.PressureCharacteristic == other.__isset.PressureCharacteristic) && ((!__isset.PressureCharacteristic) || (System.Object.Equals(PressureCharacteristic, other.PressureCharacteristic))))
        && ((__isset.ProductConfigurationId == other.__isset.ProductConfigurationId) && ((!__isset.ProductConfigurationId) || (System.Object.Equals(ProductConfigurationId, other.ProductConfigurationId))))
        && ((__isset.RatedDuId == other.__isset.RatedDuId) && ((!__isset.RatedDuId) || (System.Object.Equals(RatedDuId, other.RatedDuId))))
        && ((__isset.RatedPowerHp == other.__isset.RatedPowerHp) && ((!__isset.RatedPowerHp) || (System.Object.Equals(RatedPowerHp, other.RatedPowerHp))))
        && ((__isset.RatedPowerKw == other.__isset.RatedPowerKw) && ((!__isset.RatedPowerKw) || (System.Object.Equals(RatedPowerKw, other.RatedPowerKw))))
        && ((__isset.Replacing == other.__isset.Replacing) && ((!__isset.Replacing) || (System.Object.Equals(Replacing, other.Replacing))))
        && ((__isset.SalesCode == other.__isset.SalesCode) && ((!__isset.SalesCode) || (System.Object.Equals(SalesCode, other.SalesCode))))
        && ((__isset.SealMaxSpeed == other.__isset.SealMaxSpeed) && ((!__isset.SealMaxSpeed) || (System.Object.Equals(SealMaxSpeed, other.SealMaxSpeed))))
        && ((__isset.SealTorque == other.__isset.SealTorque) && ((!__isset.SealTorque) || (System.Object.Equals(SealTorque, other.SealTorque))))
        && ((__isset.Stator == other.__isset.Stator) && ((!__isset.Stator) || (System.Object.Equals(Stator, other.Stator))))
        && ((__isset.Status == other.__isset.Status) && ((!__isset.Status) || (System.Object.Equals(Status, other.Status))))
        && ((__isset.ThroughletDiameter == other.__isset.ThroughletDiameter) && ((!__isset.ThroughletDiameter) || (System.Object.Equals(ThroughletDiameter, other.ThroughletDiameter))))
        && ((__isset.VersionCode == other.__isset.VersionCode) && ((!__isset.VersionCode) || (System.Object.Equals(VersionCode, other.VersionCode))))
        && ((__isset.VoluteModule == other.__isset.VoluteModule) && ((!__isset.VoluteModule) || (System.Object.Equals(VoluteModule, other.VoluteModule))))
        && ((__isset.VoluteMtrlStdNo == other.__isset.VoluteMtrlStdNo) && ((!__isset.VoluteMtrlStdNo) || (System.Object.Equals(VoluteMtrlStdNo, other.VoluteMtrlStdNo))))
        && ((__isset.VoluteMtrlText == other.__isset.VoluteMtrlText) && ((!__isset.VoluteMtrlText) || (System.Object.Equals(VoluteMtrlText, other.VoluteMtrlText))));
    }

    /// <summary>
    /// Folds the set fields in ID order with hash = hash * 397 + fieldHash, starting from 157;
    /// unset fields and null strings are skipped. Equal records always get equal hashes, since
    /// Equals requires identical flags and equal set values, and a null string adds nothing on
    /// either side. Example with only AmbientTemperature set to 25: 157 * 397 = 62329, plus 25
    /// gives 62354, since an int's hash is its own value.
    /// </summary>
    public override int GetHashCode() {
      // The result when no field is set, so a new instance hashes to 157.
      int hashcode = 157;
      // A raised flag contributes even at the default value. AmbientTemperature set to 0 gives 157
      // * 397 + 0 = 62329, which differs from the 157 of an unset field.
      if (__isset.AmbientTemperature) {
          hashcode = (hashcode * 397) + AmbientTemperature.GetHashCode();
      }
      // Continuing the example with ConfigIssue = 2: 62354 * 397 + 2 = 24754540. A few more fields
      // push the product past int range, and the arithmetic then wraps in the default unchecked
      // context instead of throwing.
      if (__isset.ConfigIssue) {
          hashcode = (hashcode * 397) + ConfigIssue.GetHashCode();
      }
      // Null strings are skipped even with the flag raised, matching Equals, where two null
      // strings compare equal. .NET randomises string hashes per process, so any hash that
      // includes a text field differs between runs and cannot be stored or sent elsewhere.
      if (CoolingType != null && __isset.CoolingType) {
          hashcode = (hashcode * 397) + CoolingType.GetHashCode();
      }
      if (__isset.DesignVoltage) {
          hashcode = (hashcode * 397) + DesignVoltage.GetHashCode();
      }
      if (__isset.DischargeDiameter) {
          hashcode = (hashcode * 397) + DischargeDiameter.GetHashCode();
      }
      if (__isset.DriveUnitComponentId) {
          hashcode = (hashcode * 397) + DriveUnitComponentId.GetHashCode();
      }
      if (__isset.DriveUnitGeometryId) {
          hashcode = (hashcode * 397) + DriveUnitGeometryId.GetHashCode();
      }
      if (DriveUnitType != null && __isset.DriveUnitType) {
          hashcode = (hashcode * 397) + DriveUnitType.GetHashCode();
      }
      if (DutyClass != null && __isset.DutyClass) {
          hashcode = (hashcode * 397) + DutyClass.GetHashCode();
      }
      if (__isset.HydraulicComponentId) {
          hashcode = (hashcode * 397) + HydraulicComponentId.GetHashCode();
      }
      if (HydraulicEndType != null && __isset.HydraulicEndType) {
          hashcode = (hashcode * 397) + HydraulicEndType.GetHashCode();
      }
      if (__isset.HydraulicGeometryId) {
          hashcode = (hashcode * 397) + HydraulicGeometryId.GetHashCode();
      }
      if (__isset.HydraulicMaxSpeed) {
          hashcode = (hashcode * 397) + HydraulicMaxSpeed.GetHashCode();
      }
      if (__isset.HydraulicMinSpeed) {
          hashcode = (hashcode * 397) + HydraulicMinSpeed.GetHashCode();
      }
      if (__isset.HydraulicModuleIssue) {
          hashcode = (hashcode * 397) + HydraulicModuleIssue.GetHashCode();
      }
      if (HydraulicModules != null && __isset.HydraulicModules) {
          hashcode = (hashcode * 397) + HydraulicModules.GetHashCode();
      }
      if (__isset.ImpellerDiameter) {
          hashcode = (hashcode * 397) + ImpellerDiameter.GetHashCode();
      }
      if (__isset.ImpellerInertia) {
          hashcode = (hashcode * 397) + ImpellerInertia.GetHashCode();
      }
      if (ImpellerModule != null && __isset.ImpellerModule) {
          hashcode = (hashcode * 397) + ImpellerModule.GetHashCode();
      }
      if (ImpellerMtrlStdNo != null && __isset.ImpellerMtrlStdNo) {
          hashcode = (hashcode * 397) + ImpellerMtrlStdNo.GetHashCode();
      }
      if (ImpellerMtrlText != null && __isset.ImpellerMtrlText) {
          hashcode = (hashcode * 397) + ImpellerMtrlText.GetHashCode();
      }
      if (__isset.InletDiameter) {
          hashcode = (hashcode * 397) + InletDiameter.GetHashCode();
      }
      if (InstallationType != null && __isset.InstallationType) {
          hashcode = (hashcode * 397) + InstallationType.GetHashCode();
      }
      if (InsulationClass != null && __isset.InsulationClass) {
          hashcode = (hashcode * 397) + InsulationClass.GetHashCode();
      }
      // Boolean.GetHashCode gives 1 for true and 0 for false. An explicit false therefore adds
      // nothing, but it still multiplies the running hash by 397.
      if (__isset.IsBaseRating) {
          hashcode = (hashcode * 397) + IsBaseRating.GetHashCode();
      }
      if (__isset.LimitId) {
          hashcode = (hashcode * 397) + LimitId.GetHashCode();
      }
      if (__isset.MaxSpeed) {
          hashcode = (hashcode * 397) + MaxSpeed.GetHashCode();
      }
      // The double fields contribute through Double.GetHashCode. Because Equals here treats NaN as
      // equal to NaN, two records that both hold NaN must still hash alike, and they do because
      // each NaN takes the same path.
      if (__isset.MaxTorque) {
          hashcode = (hashcode * 397) + MaxTorque.GetHashCode();
      }
      if (__isset.MaxVoltage) {
          hashcode = (hashcode * 397) + MaxVoltage.GetHashCode();
      }
      if (__isset.MinSpeed) {
          hashcode = (hashcode * 397) + MinSpeed.GetHashCode();
      }
      if (__isset.MinTorque) {
          hashcode = (hashcode * 397) + MinTorque.GetHashCode();
      }
      if (__isset.MinVoltage) {
          hashcode = (hashcode * 397) + MinVoltage.GetHashCode();
      }
      if (__isset.MomentOfInertia) {
          hashcode = (hashcode * 397) + MomentOfInertia.GetHashCode();
      }
      if (MotorDenomEdit != null && __isset.MotorDenomEdit) {
          hashcode = (hashcode * 397) + MotorDenomEdit.GetHashCode();
      }
      if (__isset.MotorIssue) {
          hashcode = (hashcode * 397) + MotorIssue.GetHashCode();
      }
      if (MotorModule != null && __isset.MotorModule) {
          hashcode = (hashcode * 397) + MotorModule.GetHashCode();
      }
      if (__isset.MotorModuleIssue) {
          hashcode = (hashcode * 397) + MotorModuleIssue.GetHashCode();
      }
      if (__isset.MotorWeight) {
          hashcode = (hashcode * 397) + MotorWeight.GetHashCode();
      }
      if (__isset.NoOfBlades) {
          hashcode = (hashcode * 397) + NoOfBlades.GetHashCode();
      }
      if (__isset.NominalSpeed) {
          hashcode = (hashcode * 397) + NominalSpeed.GetHashCode();
      }
      if (__isset.NominalTorque) {
          hashcode = (hashcode * 397) + NominalTorque.GetHashCode();
      }
      if (__isset.Phases) {
          hashcode = (hashcode * 397) + Phases.GetHashCode();
      }
      if (__isset.Poles) {
          hashcode = (hashcode * 397) + Poles.GetHashCode();
      }
      if (PressureCharacteristic != null && __isset.PressureCharacteristic) {
          hashcode = (hashcode * 397) + PressureCharacteristic.GetHashCode();
      }
      if (__isset.ProductConfigurationId) {
          hashcode = (hashcode * 397) + ProductConfigurationId.GetHashCode();
      }
      if (__isset.RatedDuId) {
          hashcode = (hashcode * 397) + RatedDuId.GetHashCode();
      }
      if (__isset.RatedPowerHp) {
          hashcode = (hashcode * 397) + RatedPowerHp.GetHashCode();
      }
      if (__isset.RatedPowerKw) {
          hashcode = (hashcode * 397) + RatedPowerKw.GetHashCode();
      }
      if (__isset.Replacing) {
          hashcode = (hashcode * 397) + Replacing.GetHashCode();
      }
      if (SalesCode != null && __isset.SalesCode) {
          hashcode = (hashcode * 397) + SalesCode.GetHashCode();
      }
      if (__isset.SealMaxSpeed) {
          hashcode = (hashcode * 397) + SealMaxSpeed.GetHashCode();
      }
      if (__isset.SealTorque) {
          hashcode = (hashcode * 397) + SealTorque.GetHashCode();
      }
      if (Stator != null && __isset.Stator) {
          hashcode = (hashcode * 397) + Stator.GetHashCode();
      }
      if (__isset.Status) {
          hashcode = (hashcode * 397) + Status.GetHashCode();
      }
      if (__isset.ThroughletDiameter) {
          hashcode = (hashcode * 397) + ThroughletDiameter.GetHashCode();
      }
      if (VersionCode != null && __isset.VersionCode) {
          hashcode = (hashcode * 397) + VersionCode.GetHashCode();
      }
      if (VoluteModule != null && __isset.VoluteModule) {
          hashcode = (hashcode * 397) + VoluteModule.GetHashCode();
      }
      if (VoluteMtrlStdNo != null && __isset.VoluteMtrlStdNo) {
          hashcode = (hashcode * 397) + VoluteMtrlStdNo.GetHashCode();
      }
      if (VoluteMtrlText != null && __isset.VoluteMtrlText) {
          hashcode = (hashcode * 397) + VoluteMtrlText.GetHashCode();
      }
      // The result depends on the order of the blocks. Reordering two of them changes every hash
      // without affecting equality, so stored hashes would not survive such a change.
      return hashcode;
    }

    /// <summary>
    /// Builds a one-line description listing only set fields, as "Name: value" pairs in ID order
    /// between "PumpDataDTO(" and ")". Null strings are left out even with a raised flag. With
    /// AmbientTemperature 25 and Phases 3 set, the result is PumpDataDTO(AmbientTemperature: 25,
    /// Phases: 3); with nothing set it is PumpDataDTO().
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("PumpDataDTO(");
      // Tracks whether any pair has been written yet, so the separator goes before every pair
      // except the first, whichever field turns out to be first.
      bool __first = true;
      if (__isset.AmbientTemperature) {
        // The separator check comes before __first is cleared. Reversing the two lines would put a
        // comma before the very first pair.
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AmbientTemperature: ");
        // The ToString(StringBuilder) extension from the Thrift namespaces appends the value into
        // this same builder rather than returning a separate string.
        AmbientTemperature.ToString(__sb);
      }
      if (__isset.ConfigIssue) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConfigIssue: ");
        ConfigIssue.ToString(__sb);
      }
      // Only a non-null string with its flag raised yields a pair. A raised flag over null prints
      // nothing, so the output alone cannot show that the flag is set.
      if (CoolingType != null && __isset.CoolingType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CoolingType: ");
        CoolingType.ToString(__sb);
      }
      if (__isset.DesignVoltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DesignVoltage: ");
        DesignVoltage.ToString(__sb);
      }
      if (__isset.DischargeDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DischargeDiameter: ");
        DischargeDiameter.ToString(__sb);
      }
      if (__isset.DriveUnitComponentId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DriveUnitComponentId: ");
        DriveUnitComponentId.ToString(__sb);
      }
      if (__isset.DriveUnitGeometryId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DriveUnitGeometryId: ");
        DriveUnitGeometryId.ToString(__sb);
      }
      if (DriveUnitType != null && __isset.DriveUnitType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DriveUnitType: ");
        DriveUnitType.ToString(__sb);
      }
      if (DutyClass != null && __isset.DutyClass) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DutyClass: ");
        DutyClass.ToString(__sb);
      }
      if (__isset.HydraulicComponentId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicComponentId: ");
        HydraulicComponentId.ToString(__sb);
      }
      if (HydraulicEndType != null && __isset.HydraulicEndType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicEndType: ");
        HydraulicEndType.ToString(__sb);
      }
      if (__isset.HydraulicGeometryId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicGeometryId: ");
        HydraulicGeometryId.ToString(__sb);
      }
      if (__isset.HydraulicMaxSpeed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicMaxSpeed: ");
        HydraulicMaxSpeed.ToString(__sb);
      }
      if (__isset.HydraulicMinSpeed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicMinSpeed: ");
        HydraulicMinSpeed.ToString(__sb);
      }
      if (__isset.HydraulicModuleIssue) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicModuleIssue: ");
        HydraulicModuleIssue.ToString(__sb);
      }
      if (HydraulicModules != null && __isset.HydraulicModules) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicModules: ");
        HydraulicModules.ToString(__sb);
      }
      if (__isset.ImpellerDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerDiameter: ");
        ImpellerDiameter.ToString(__sb);
      }
      if (__isset.ImpellerInertia) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerInertia: ");
        ImpellerInertia.ToString(__sb);
      }
      if (ImpellerModule != null && __isset.ImpellerModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerModule: ");
        ImpellerModule.ToString(__sb);
      }
      if (ImpellerMtrlStdNo != null && __isset.ImpellerMtrlStdNo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerMtrlStdNo: ");
        ImpellerMtrlStdNo.ToString(__sb);
      }
      if (ImpellerMtrlText != null && __isset.ImpellerMtrlText) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerMtrlText: ");
        ImpellerMtrlText.ToString(__sb);
      }
      if (__isset.InletDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletDiameter: ");
        InletDiameter.ToString(__sb);
      }
      if (InstallationType != null && __isset.InstallationType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InstallationType: ");
        InstallationType.ToString(__sb);
      }
      if (InsulationClass != null && __isset.InsulationClass) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InsulationClass: ");
        InsulationClass.ToString(__sb);
      }
      // An explicit false appears as a pair when its flag is raised. An unset IsBaseRating prints
      // no pair, so the two cases stay distinguishable here.
      if (__isset.IsBaseRating) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsBaseRating: ");
        IsBaseRating.ToString(__sb);
      }
      if (__isset.LimitId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LimitId: ");
        LimitId.ToString(__sb);
      }
      if (__isset.MaxSpeed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxSpeed: ");
        MaxSpeed.ToString(__sb);
      }
      if (__isset.MaxTorque) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxTorque: ");
        MaxTorque.ToString(__sb);
      }
      if (__isset.MaxVoltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxVoltage: ");
        MaxVoltage.ToString(__sb);
      }
      if (__isset.MinSpeed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MinSpeed: ");
        MinSpeed.ToString(__sb);
      }
      if (__isset.MinTorque) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MinTorque: ");
        MinTorque.ToString(__sb);
      }
      if (__isset.MinVoltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MinVoltage: ");
        MinVoltage.ToString(__sb);
      }
      if (__isset.MomentOfInertia) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MomentOfInertia: ");
        MomentOfInertia.ToString(__sb);
      }
      if (MotorDenomEdit != null && __isset.MotorDenomEdit) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorDenomEdit: ");
        MotorDenomEdit.ToString(__sb);
      }
      if (__isset.MotorIssue) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorIssue: ");
        MotorIssue.ToString(__sb);
      }
      if (MotorModule != null && __isset.MotorModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorModule: ");
        MotorModule.ToString(__sb);
      }
      if (__isset.MotorModuleIssue) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorModuleIssue: ");
        MotorModuleIssue.ToString(__sb);
      }
      if (__isset.MotorWeight) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorWeight: ");
        MotorWeight.ToString(__sb);
      }
      if (__isset.NoOfBlades) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NoOfBlades: ");
        NoOfBlades.ToString(__sb);
      }
      if (__isset.NominalSpeed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NominalSpeed: ");
        NominalSpeed.ToString(__sb);
      }
      if (__isset.NominalTorque) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NominalTorque: ");
        NominalTorque.ToString(__sb);
      }
      if (__isset.Phases) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Phases: ");
        Phases.ToString(__sb);
      }
      if (__isset.Poles) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Poles: ");
        Poles.ToString(__sb);
      }
      if (PressureCharacteristic != null && __isset.PressureCharacteristic) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PressureCharacteristic: ");
        PressureCharacteristic.ToString(__sb);
      }
      if (__isset.ProductConfigurationId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ProductConfigurationId: ");
        ProductConfigurationId.ToString(__sb);
      }
      if (__isset.RatedDuId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedDuId: ");
        RatedDuId.ToString(__sb);
      }
      if (__isset.RatedPowerHp) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedPowerHp: ");
        RatedPowerHp.ToString(__sb);
      }
      if (__isset.RatedPowerKw) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedPowerKw: ");
        RatedPowerKw.ToString(__sb);
      }
      if (__isset.Replacing) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Replacing: ");
        Replacing.ToString(__sb);
      }
      if (SalesCode != null && __isset.SalesCode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SalesCode: ");
        SalesCode.ToString(__sb);
      }
      if (__isset.SealMaxSpeed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SealMaxSpeed: ");
        SealMaxSpeed.ToString(__sb);
      }
      if (__isset.SealTorque) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SealTorque: ");
        SealTorque.ToString(__sb);
      }
      if (Stator != null && __isset.Stator) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Stator: ");
        Stator.ToString(__sb);
      }
      if (__isset.Status) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Status: ");
        Status.ToString(__sb);
      }
      if (__isset.ThroughletDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ThroughletDiameter: ");
        ThroughletDiameter.ToString(__sb);
      }
      if (VersionCode != null && __isset.VersionCode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VersionCode: ");
        VersionCode.ToString(__sb);
      }
      if (VoluteModule != null && __isset.VoluteModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VoluteModule: ");
        VoluteModule.ToString(__sb);
      }
      if (VoluteMtrlStdNo != null && __isset.VoluteMtrlStdNo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VoluteMtrlStdNo: ");
        VoluteMtrlStdNo.ToString(__sb);
      }
      if (VoluteMtrlText != null && __isset.VoluteMtrlText) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VoluteMtrlText: ");
        VoluteMtrlText.ToString(__sb);
      }
      // The closing parenthesis is appended whether or not any field was set.
      __sb.Append(")");
      // Materialises the builder once, after all pairs are in place.
      return __sb.ToString();
    }
  }

}
