/*
 * Holds a flat record of fifty-two optional values (strings, doubles, ints, one bool and four
 * lists) and moves it to and from a Thrift protocol. Each property setter raises a matching flag
 * in the shared __isset struct. Those flags, not the stored values, decide what WriteAsync emits
 * and what Equals, GetHashCode and ToString take into account. ReadAsync fills properties by
 * numeric field ID through the same setters, so a later WriteAsync re-emits the fields that were
 * read, in ascending ID order from 1 to 52. The three TemperatureDependedValue lists hand each
 * element to that type's own ReadAsync and WriteAsync on the same protocol.
 */
using System;
using System.Collections.Generic;
using Thrift.Collections;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;

// ReSharper disable RedundantUsingDirective





#pragma warning disable  // for some reason thrift generates warnings
namespace MineVan.IntegratedDrv
{
  public partial class DataPlate : TBase
  {
    /// <summary>
    /// Public and mutable. A caller can clear a flag directly to drop a field from WriteAsync,
    /// Equals, GetHashCode and ToString without touching the stored value.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// A value-type struct, so a new DataPlate starts with every flag false. Copying __isset into a
    /// local gives a snapshot, not a live view of later setter calls.
    /// </summary>
    public struct Isset
    {
      /// <summary>
      /// There is one flag per property, with the same name. A flag turns true in its property's
      /// setter, and nothing in this class turns it back to false.
      /// </summary>
      public bool ApprovalAccordingTo;
      public bool ApprovalType;
      public bool ApprovedDriveUnit;
      public bool AtexCode;
      public bool Brand;
      public bool CosPhi;
      public bool CurrentRatedAtMaxVoltage;
      public bool CurrentRatedAtMinVoltage;
      public bool DischargeDiameter;
      public bool DutyClass;
      public bool Frequency;
      public bool GearBoxRatio;
      public bool HydraulicEndType;
      public bool ImpellerDiameter;
      public bool InputPower;
      public bool InstallationType;
      public bool InsulationClass;
      /// <summary>
      /// This flag belongs to the bool property of the same name and is separate from that
      /// property's value. False here means never assigned, while the property itself may have been
      /// set to false.
      /// </summary>
      public bool IsSetPowerProduct;
      public bool MaxAmbientTempEX;
      public bool MaxFlow;
      public bool MaxFrequency;
      public bool MaxHead;
      public bool MaxInputPowerEX;
      public bool MaxPower;
      public bool MaxPropellerSpeed;
      public bool MgType;
      public bool MinPower;
      /// <summary>
      /// The flag for the Modules list is raised by the setter whether the assigned list is null,
      /// empty or filled.
      /// </summary>
      public bool Modules;
      public bool MotorDenomination;
      public bool NoLoadCurrent;
      public bool NominalSpeed;
      public bool NominalTorque;
      public bool NotifiedBodies;
      public bool Phases;
      public bool PressureCharacteristic;
      public bool ProductAppro;
      public bool PropellerSpeed;
      public bool RatedPowerHp;
      public bool RatedPowerKw;
      public bool RotationDirection;
      public bool SalesDenomination;
      public bool StartCurrentAtMaxVoltage;
      public bool StartCurrentAtMinVoltage;
      public bool SubmergenceDepth;
      public bool TempClass;
      public bool TestLabApprovalNoF;
      public bool TestingLabName;
      public bool TypeOfEn;
      public bool VfdOutputFrequency;
      public bool VoltageMaximum;
      public bool VoltageMinimum;
      public bool Weight;
    }

    /// <summary>
    /// Leaves every backing field at its default (null, 0 or false) and every flag false. A fresh
    /// instance therefore writes only the struct header, a Stop and the end marker, and ToString
    /// returns "DataPlate()".
    /// </summary>
    public DataPlate()
    {
    }

    private string _ApprovalAccordingTo;
    /// <summary>
    /// The setter marks the field present even when given null. WriteAsync and ToString still skip
    /// a null string, but Equals and GetHashCode treat it as set, so null-but-set and
    /// never-assigned compare unequal.
    /// </summary>
    public string ApprovalAccordingTo
    {
      get
      {
        return _ApprovalAccordingTo;
      }
      set
      {
        __isset.ApprovalAccordingTo = true;
        this._ApprovalAccordingTo = value;
      }
    }

    private string _ApprovalType;
    /// <summary>
    /// Read only from field ID 2 with the String wire type. Any other wire type under ID 2 is
    /// skipped, and this property keeps its previous value and flag.
    /// </summary>
    public string ApprovalType
    {
      get
      {
        return _ApprovalType;
      }
      set
      {
        __isset.ApprovalType = true;
        this._ApprovalType = value;
      }
    }

    private string _ApprovedDriveUnit;
    public string ApprovedDriveUnit
    {
      get
      {
        return _ApprovedDriveUnit;
      }
      set
      {
        __isset.ApprovedDriveUnit = true;
        this._ApprovedDriveUnit = value;
      }
    }

    private string _AtexCode;
    public string AtexCode
    {
      get
      {
        return _AtexCode;
      }
      set
      {
        __isset.AtexCode = true;
        this._AtexCode = value;
      }
    }

    /// <summary>
    /// Like every string property here, Brand has two "absent" states: unassigned (flag false), and
    /// assigned null (flag true, value null). Only the first is absent for Equals and GetHashCode.
    /// </summary>
    private string _Brand;
    public string Brand
    {
      get
      {
        return _Brand;
      }
      set
      {
        __isset.Brand = true;
        this._Brand = value;
      }
    }

    /// <summary>
    /// Double properties have no null state, so the flag alone separates an explicit 0.0 from never
    /// assigned. Setting CosPhi to 0.0 makes WriteAsync emit field 6 with 0.0, while an untouched
    /// instance omits field 6.
    /// </summary>
    private double _CosPhi;
    public double CosPhi
    {
      get
      {
        return _CosPhi;
      }
      set
      {
        __isset.CosPhi = true;
        this._CosPhi = value;
      }
    }

    private double _CurrentRatedAtMaxVoltage;
    /// <summary>
    /// The value arrives as a Double on field ID 7. It is paired by name with
    /// CurrentRatedAtMinVoltage (ID 8), but nothing here relates the two values to each other.
    /// </summary>
    public double CurrentRatedAtMaxVoltage
    {
      get
      {
        return _CurrentRatedAtMaxVoltage;
      }
      set
      {
        __isset.CurrentRatedAtMaxVoltage = true;
        this._CurrentRatedAtMaxVoltage = value;
      }
    }

    private double _CurrentRatedAtMinVoltage;
    public double CurrentRatedAtMinVoltage
    {
      get
      {
        return _CurrentRatedAtMinVoltage;
      }
      set
      {
        __isset.CurrentRatedAtMinVoltage = true;
        this._CurrentRatedAtMinVoltage = value;
      }
    }

    private string _DischargeDiameter;
    /// <summary>
    /// Held as a string, unlike ImpellerDiameter, which is a double. A sender must use the String
    /// wire type for ID 9 and the Double wire type for ID 14, or the field is skipped.
    /// </summary>
    public string DischargeDiameter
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

    private string _DutyClass;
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

    private double _Frequency;
    /// <summary>
    /// Double on ID 11, separate from VfdOutputFrequency (int, ID 49) and MaxFrequency (double, ID
    /// 21). Each is read only when its own wire type matches.
    /// </summary>
    public double Frequency
    {
      get
      {
        return _Frequency;
      }
      set
      {
        __isset.Frequency = true;
        this._Frequency = value;
      }
    }

    private double _GearBoxRatio;
    public double GearBoxRatio
    {
      get
      {
        return _GearBoxRatio;
      }
      set
      {
        __isset.GearBoxRatio = true;
        this._GearBoxRatio = value;
      }
    }

    private string _HydraulicEndType;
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

    private double _ImpellerDiameter;
    /// <summary>
    /// Double on ID 14. As with the other doubles, a stored 0.0 is written only if this setter was
    /// called.
    /// </summary>
    public double ImpellerDiameter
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
    /// Holds the list of TemperatureDependedValue elements for field 15. The setter keeps the
    /// reference it is given, so later Add calls on that same list change what WriteAsync sends
    /// without touching the flag.
    /// </summary>
    private List<TemperatureDependedValue> _InputPower;
    /// <summary>
    /// ReadAsync assigns a new list here rather than appending, so any list held before a read is
    /// replaced when field 15 is present.
    /// </summary>
    public List<TemperatureDependedValue> InputPower
    {
      get
      {
        return _InputPower;
      }
      set
      {
        __isset.InputPower = true;
        this._InputPower = value;
      }
    }

    private string _InstallationType;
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

    private string _InsulationClass;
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
    /// Setting false still raises the flag, so WriteAsync then emits field 18 with false. An
    /// instance whose property was never assigned omits field 18 entirely.
    /// </summary>
    private bool _IsSetPowerProduct;
    public bool IsSetPowerProduct
    {
      get
      {
        return _IsSetPowerProduct;
      }
      set
      {
        __isset.IsSetPowerProduct = true;
        this._IsSetPowerProduct = value;
      }
    }

    private double _MaxAmbientTempEX;
    /// <summary>
    /// Double on ID 19. Its flag is independent of MaxInputPowerEX (ID 23), so either can be
    /// present without the other.
    /// </summary>
    public double MaxAmbientTempEX
    {
      get
      {
        return _MaxAmbientTempEX;
      }
      set
      {
        __isset.MaxAmbientTempEX = true;
        this._MaxAmbientTempEX = value;
      }
    }

    private double _MaxFlow;
    public double MaxFlow
    {
      get
      {
        return _MaxFlow;
      }
      set
      {
        __isset.MaxFlow = true;
        this._MaxFlow = value;
      }
    }

    private double _MaxFrequency;
    public double MaxFrequency
    {
      get
      {
        return _MaxFrequency;
      }
      set
      {
        __isset.MaxFrequency = true;
        this._MaxFrequency = value;
      }
    }

    private double _MaxHead;
    public double MaxHead
    {
      get
      {
        return _MaxHead;
      }
      set
      {
        __isset.MaxHead = true;
        this._MaxHead = value;
      }
    }

    private double _MaxInputPowerEX;
    public double MaxInputPowerEX
    {
      get
      {
        return _MaxInputPowerEX;
      }
      set
      {
        __isset.MaxInputPowerEX = true;
        this._MaxInputPowerEX = value;
      }
    }

    private double _MaxPower;
    /// <summary>
    /// MaxPower (ID 24) and MinPower (ID 27) are stored independently, and no ordering between them
    /// is checked here.
    /// </summary>
    public double MaxPower
    {
      get
      {
        return _MaxPower;
      }
      set
      {
        __isset.MaxPower = true;
        this._MaxPower = value;
      }
    }

    private double _MaxPropellerSpeed;
    public double MaxPropellerSpeed
    {
      get
      {
        return _MaxPropellerSpeed;
      }
      set
      {
        __isset.MaxPropellerSpeed = true;
        this._MaxPropellerSpeed = value;
      }
    }

    private string _MgType;
    /// <summary>
    /// String on ID 26. A null assignment marks it set but keeps it off the wire and out of
    /// ToString.
    /// </summary>
    public string MgType
    {
      get
      {
        return _MgType;
      }
      set
      {
        __isset.MgType = true;
        this._MgType = value;
      }
    }

    private double _MinPower;
    public double MinPower
    {
      get
      {
        return _MinPower;
      }
      set
      {
        __isset.MinPower = true;
        this._MinPower = value;
      }
    }

    /// <summary>
    /// A list of plain strings for field 28. Reading replaces it with a new list sized from the
    /// stream's count and does not add to any existing list.
    /// </summary>
    private List<string> _Modules;
    public List<string> Modules
    {
      get
      {
        return _Modules;
      }
      set
      {
        __isset.Modules = true;
        this._Modules = value;
      }
    }

    private string _MotorDenomination;
    public string MotorDenomination
    {
      get
      {
        return _MotorDenomination;
      }
      set
      {
        __isset.MotorDenomination = true;
        this._MotorDenomination = value;
      }
    }

    private double _NoLoadCurrent;
    public double NoLoadCurrent
    {
      get
      {
        return _NoLoadCurrent;
      }
      set
      {
        __isset.NoLoadCurrent = true;
        this._NoLoadCurrent = value;
      }
    }

    private int _NominalSpeed;
    /// <summary>
    /// Int read only from an I32 field with ID 31. If a sender uses another wire type for ID 31,
    /// the field is skipped and this keeps its prior value.
    /// </summary>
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

    private double _NominalTorque;
    public double NominalTorque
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

    private string _NotifiedBodies;
    public string NotifiedBodies
    {
      get
      {
        return _NotifiedBodies;
      }
      set
      {
        __isset.NotifiedBodies = true;
        this._NotifiedBodies = value;
      }
    }

    private int _Phases;
    /// <summary>
    /// Int on ID 34. The value is stored and written as given, with no range check.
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

    private string _PressureCharacteristic;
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

    private string _ProductAppro;
    public string ProductAppro
    {
      get
      {
        return _ProductAppro;
      }
      set
      {
        __isset.ProductAppro = true;
        this._ProductAppro = value;
      }
    }

    private int _PropellerSpeed;
    /// <summary>
    /// An int here, while MaxPropellerSpeed is a double. Each is read only when the wire type
    /// matches: I32 for ID 37 and Double for ID 25.
    /// </summary>
    public int PropellerSpeed
    {
      get
      {
        return _PropellerSpeed;
      }
      set
      {
        __isset.PropellerSpeed = true;
        this._PropellerSpeed = value;
      }
    }

    private List<TemperatureDependedValue> _RatedPowerHp;
    /// <summary>
    /// Shares the TemperatureDependedValue element type with InputPower and RatedPowerKw. Equals
    /// compares these lists through TCollections.Equals rather than by list reference.
    /// </summary>
    public List<TemperatureDependedValue> RatedPowerHp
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

    private List<TemperatureDependedValue> _RatedPowerKw;
    /// <summary>
    /// Filled from field 39 by the same element-reading loop as RatedPowerHp. The two lists are
    /// independent, and nothing here keeps their counts equal.
    /// </summary>
    public List<TemperatureDependedValue> RatedPowerKw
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

    private string _RotationDirection;
    public string RotationDirection
    {
      get
      {
        return _RotationDirection;
      }
      set
      {
        __isset.RotationDirection = true;
        this._RotationDirection = value;
      }
    }

    private string _SalesDenomination;
    public string SalesDenomination
    {
      get
      {
        return _SalesDenomination;
      }
      set
      {
        __isset.SalesDenomination = true;
        this._SalesDenomination = value;
      }
    }

    private double _StartCurrentAtMaxVoltage;
    public double StartCurrentAtMaxVoltage
    {
      get
      {
        return _StartCurrentAtMaxVoltage;
      }
      set
      {
        __isset.StartCurrentAtMaxVoltage = true;
        this._StartCurrentAtMaxVoltage = value;
      }
    }

    private double _StartCurrentAtMinVoltage;
    public double StartCurrentAtMinVoltage
    {
      get
      {
        return _StartCurrentAtMinVoltage;
      }
      set
      {
        __isset.StartCurrentAtMinVoltage = true;
        this._StartCurrentAtMinVoltage = value;
      }
    }

    private double _SubmergenceDepth;
    /// <summary>
    /// Double on ID 44. Like every double field, an explicit 0.0 and an unset value differ only in
    /// the flag.
    /// </summary>
    public double SubmergenceDepth
    {
      get
      {
        return _SubmergenceDepth;
      }
      set
      {
        __isset.SubmergenceDepth = true;
        this._SubmergenceDepth = value;
      }
    }

    private string _TempClass;
    public string TempClass
    {
      get
      {
        return _TempClass;
      }
      set
      {
        __isset.TempClass = true;
        this._TempClass = value;
      }
    }

    private string _TestLabApprovalNoF;
    public string TestLabApprovalNoF
    {
      get
      {
        return _TestLabApprovalNoF;
      }
      set
      {
        __isset.TestLabApprovalNoF = true;
        this._TestLabApprovalNoF = value;
      }
    }

    private string _TestingLabName;
    public string TestingLabName
    {
      get
      {
        return _TestingLabName;
      }
      set
      {
        __isset.TestingLabName = true;
        this._TestingLabName = value;
      }
    }

    private string _TypeOfEn;
    /// <summary>
    /// String on ID 48. The flag and the null check in WriteAsync work as for the other strings.
    /// </summary>
    public string TypeOfEn
    {
      get
      {
        return _TypeOfEn;
      }
      set
      {
        __isset.TypeOfEn = true;
        this._TypeOfEn = value;
      }
    }

    private int _VfdOutputFrequency;
    /// <summary>
    /// An int on I32 field 49, unlike the double Frequency. Sending a double under ID 49 leaves
    /// this property unchanged.
    /// </summary>
    public int VfdOutputFrequency
    {
      get
      {
        return _VfdOutputFrequency;
      }
      set
      {
        __isset.VfdOutputFrequency = true;
        this._VfdOutputFrequency = value;
      }
    }

    private int _VoltageMaximum;
    /// <summary>
    /// VoltageMaximum (ID 50) and VoltageMinimum (ID 51) are separate ints, so either can be set
    /// alone. Nothing here checks that the minimum does not exceed the maximum.
    /// </summary>
    public int VoltageMaximum
    {
      get
      {
        return _VoltageMaximum;
      }
      set
      {
        __isset.VoltageMaximum = true;
        this._VoltageMaximum = value;
      }
    }

    private int _VoltageMinimum;
    public int VoltageMinimum
    {
      get
      {
        return _VoltageMinimum;
      }
      set
      {
        __isset.VoltageMinimum = true;
        this._VoltageMinimum = value;
      }
    }

    private int _Weight;
    /// <summary>
    /// Field ID 52 is the highest, and the last one WriteAsync emits before the Stop marker.
    /// </summary>
    public int Weight
    {
      get
      {
        return _Weight;
      }
      set
      {
        __isset.Weight = true;
        this._Weight = value;
      }
    }

    /// <summary>
    /// Merges fields from the protocol into this instance. Each recognised field goes through its
    /// property setter and raises its flag, while fields absent from the stream keep whatever value
    /// and flag they already had. Reading into a fresh instance gives only what was sent; reusing
    /// an instance can carry earlier fields over.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Counts this struct level on the protocol before any nested element reads, so each nested
      // TemperatureDependedValue read adds a further level. The finally block undoes the increment
      // on every exit path.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        // Consumes the struct header. What that means on the wire is up to the protocol
        // implementation.
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Handles one field per pass. No field count is known in advance, so the loop ends only
        // when a Stop marker arrives or a read throws.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // Stop has no ID or payload, so the break comes before the switch and before
          // ReadFieldEndAsync.
          if (field.Type == TType.Stop)
          {
            break;
          }
          // Dispatch uses the numeric ID only; field names on the wire play no part here. The IDs
          // in these cases must match the IDs WriteAsync assigns, or a round trip drops the field.
          switch (field.ID)
          {
            case 1:
              // Type guard: a field 1 arriving with any wire type other than String is skipped
              // whole, leaving ApprovalAccordingTo and its flag unchanged.
              if (field.Type == TType.String)
              {
                ApprovalAccordingTo = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                // SkipAsync consumes the mismatched payload, including any nested containers, so
                // the stream stays aligned on the next field header.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                ApprovalType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.String)
              {
                ApprovedDriveUnit = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String)
              {
                AtexCode = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String)
              {
                Brand = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              // Doubles require the Double wire type. An I32 arriving under ID 6 is skipped, not
              // converted.
              if (field.Type == TType.Double)
              {
                CosPhi = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.Double)
              {
                CurrentRatedAtMaxVoltage = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.Double)
              {
                CurrentRatedAtMinVoltage = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.String)
              {
                DischargeDiameter = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.String)
              {
                DutyClass = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.Double)
              {
                Frequency = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.Double)
              {
                GearBoxRatio = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.String)
              {
                HydraulicEndType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.Double)
              {
                ImpellerDiameter = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              // Field 15 carries a list. Only the outer List wire type is checked before its
              // elements are read as TemperatureDependedValue structs.
              if (field.Type == TType.List)
              {
                {
                  // The list header gives the element count. The count presizes the new list and
                  // bounds the loop, so the list ends with exactly that many entries unless a read
                  // throws partway.
                  TList _list0 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Assigning through the property replaces any earlier list and raises the flag
                  // even when the count is 0. An empty list on the wire therefore comes back as an
                  // empty, set field.
                  InputPower = new List<TemperatureDependedValue>(_list0.Count);
                  for(int _i1 = 0; _i1 < _list0.Count; ++_i1)
                  {
                    TemperatureDependedValue _elem2;
                    // A fresh element on each pass, filled by its own ReadAsync on the same
                    // protocol; this is where the recursion depth grows by one.
                    _elem2 = new TemperatureDependedValue();
                    await _elem2.ReadAsync(iprot, cancellationToken);
                    InputPower.Add(_elem2);
                  }
                  // Closes the list after the last element, pairing with ReadListBeginAsync for
                  // protocols that frame containers.
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 16:
              if (field.Type == TType.String)
              {
                InstallationType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 17:
              if (field.Type == TType.String)
              {
                InsulationClass = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 18:
              // The only bool field. An incoming false still calls the setter, so the flag becomes
              // true.
              if (field.Type == TType.Bool)
              {
                IsSetPowerProduct = await iprot.ReadBoolAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 19:
              if (field.Type == TType.Double)
              {
                MaxAmbientTempEX = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 20:
              if (field.Type == TType.Double)
              {
                MaxFlow = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 21:
              if (field.Type == TType.Double)
              {
                MaxFrequency = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 22:
              if (field.Type == TType.Double)
              {
                MaxHead = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 23:
              if (field.Type == TType.Double)
              {
                MaxInputPowerEX = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 24:
              if (field.Type == TType.Double)
              {
                MaxPower = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 25:
              if (field.Type == TType.Double)
              {
                MaxPropellerSpeed = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 26:
              if (field.Type == TType.String)
              {
                MgType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 27:
              if (field.Type == TType.Double)
              {
                MinPower = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 28:
              if (field.Type == TType.List)
              {
                {
                  // Same shape as field 15, except the elements are plain strings read inline,
                  // with no nested struct and no extra recursion depth.
                  TList _list3 = await iprot.ReadListBeginAsync(cancellationToken);
                  Modules = new List<string>(_list3.Count);
                  for(int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    string _elem5;
                    // Each string is read and added in wire order, so Modules keeps the sender's
                    // ordering.
                    _elem5 = await iprot.ReadStringAsync(cancellationToken);
                    Modules.Add(_elem5);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 29:
              if (field.Type == TType.String)
              {
                MotorDenomination = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 30:
              if (field.Type == TType.Double)
              {
                NoLoadCurrent = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 31:
              // Int fields require the I32 wire type; an I64 or Double under ID 31 is skipped.
              if (field.Type == TType.I32)
              {
                NominalSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 32:
              if (field.Type == TType.Double)
              {
                NominalTorque = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 33:
              if (field.Type == TType.String)
              {
                NotifiedBodies = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 34:
              if (field.Type == TType.I32)
              {
                // Phases reads a 32-bit value as sent; any int value is accepted.
                Phases = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 35:
              if (field.Type == TType.String)
              {
                PressureCharacteristic = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 36:
              if (field.Type == TType.String)
              {
                ProductAppro = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 37:
              if (field.Type == TType.I32)
              {
                PropellerSpeed = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 38:
              if (field.Type == TType.List)
              {
                {
                  // Field 38 fills RatedPowerHp and field 39 fills RatedPowerKw with identical
                  // element loops. Each loop creates its own list and elements.
                  TList _list6 = await iprot.ReadListBeginAsync(cancellationToken);
                  RatedPowerHp = new List<TemperatureDependedValue>(_list6.Count);
                  for(int _i7 = 0; _i7 < _list6.Count; ++_i7)
                  {
                    TemperatureDependedValue _elem8;
                    _elem8 = new TemperatureDependedValue();
                    await _elem8.ReadAsync(iprot, cancellationToken);
                    RatedPowerHp.Add(_elem8);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 39:
              if (field.Type == TType.List)
              {
                {
                  // If the stream repeats ID 39, the second occurrence replaces the first list,
                  // because each occurrence assigns a new list.
                  TList _list9 = await iprot.ReadListBeginAsync(cancellationToken);
                  RatedPowerKw = new List<TemperatureDependedValue>(_list9.Count);
                  for(int _i10 = 0; _i10 < _list9.Count; ++_i10)
                  {
                    TemperatureDependedValue _elem11;
                    _elem11 = new TemperatureDependedValue();
                    await _elem11.ReadAsync(iprot, cancellationToken);
                    RatedPowerKw.Add(_elem11);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 40:
              if (field.Type == TType.String)
              {
                RotationDirection = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 41:
              if (field.Type == TType.String)
              {
                SalesDenomination = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 42:
              if (field.Type == TType.Double)
              {
                StartCurrentAtMaxVoltage = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 43:
              if (field.Type == TType.Double)
              {
                StartCurrentAtMinVoltage = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 44:
              if (field.Type == TType.Double)
              {
                SubmergenceDepth = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 45:
              if (field.Type == TType.String)
              {
                TempClass = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 46:
              if (field.Type == TType.String)
              {
                TestLabApprovalNoF = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 47:
              if (field.Type == TType.String)
              {
                TestingLabName = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 48:
              if (field.Type == TType.String)
              {
                TypeOfEn = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 49:
              if (field.Type == TType.I32)
              {
                // VfdOutputFrequency is read as I32 even though Frequency is read as Double; the
                // two cases have independent type guards.
                VfdOutputFrequency = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 50:
              if (field.Type == TType.I32)
              {
                VoltageMaximum = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 51:
              if (field.Type == TType.I32)
              {
                VoltageMinimum = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 52:
              if (field.Type == TType.I32)
              {
                // Weight is the last known ID. Anything higher falls through to default.
                Weight = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs outside 1 to 52 (for example 53 or 0) are skipped, so unknown fields never fail
            // the read and never touch any property.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Every non-Stop field ends with ReadFieldEndAsync, whether it was matched, mismatched
          // or unknown, which keeps begin and end calls paired.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only through the break on Stop. An exception skips it, and the finally block
        // still runs.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        // Runs on success, exception or cancellation, so an aborted read leaves the protocol's
        // depth counter where it was before the call. The instance may still hold fields assigned
        // before the failure.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits the struct in ascending field-ID order, from 1 to 52, including only fields whose flag
    /// is set; reference-typed fields also need a non-null value. Nothing is validated, so an
    /// instance with no flags writes only the header, a Stop and the end marker.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // Counts this level on the output protocol, mirroring ReadAsync. Nested element writes add
      // one level each, and the finally block restores the count.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name goes into the header. Whether it reaches the wire depends on the
        // protocol in use.
        TStruct struc = new TStruct("DataPlate");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for every field. Each block overwrites Name, Type and ID before
        // WriteFieldBeginAsync; a block that set only some of them would carry the previous
        // field's values.
        TField field = new TField();
        // Strings need both a set flag and a non-null value, so a flag raised by assigning null
        // writes nothing here.
        if (ApprovalAccordingTo != null && __isset.ApprovalAccordingTo)
        {
          field.Name = "ApprovalAccordingTo";
          field.Type = TType.String;
          // ID 1 must stay equal to case 1 in ReadAsync. The two methods are kept in step only by
          // these literal numbers.
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ApprovalAccordingTo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ApprovalType != null && __isset.ApprovalType)
        {
          field.Name = "ApprovalType";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ApprovalType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // ApprovedDriveUnit goes out as ID 3 only when it is both flagged and non-null; an empty
        // string still counts as non-null and is written.
        if (ApprovedDriveUnit != null && __isset.ApprovedDriveUnit)
        {
          field.Name = "ApprovedDriveUnit";
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ApprovedDriveUnit, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (AtexCode != null && __isset.AtexCode)
        {
          field.Name = "AtexCode";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(AtexCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Brand != null && __isset.Brand)
        {
          field.Name = "Brand";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Brand, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Doubles depend only on the flag. CosPhi set to 0.0 is written, and a never-assigned
        // CosPhi is not.
        if (__isset.CosPhi)
        {
          field.Name = "CosPhi";
          field.Type = TType.Double;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(CosPhi, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.CurrentRatedAtMaxVoltage)
        {
          field.Name = "CurrentRatedAtMaxVoltage";
          field.Type = TType.Double;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(CurrentRatedAtMaxVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.CurrentRatedAtMinVoltage)
        {
          field.Name = "CurrentRatedAtMinVoltage";
          field.Type = TType.Double;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(CurrentRatedAtMinVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // DischargeDiameter is written as a String on ID 9, matching the String guard in case 9 of
        // ReadAsync.
        if (DischargeDiameter != null && __isset.DischargeDiameter)
        {
          field.Name = "DischargeDiameter";
          field.Type = TType.String;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DischargeDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DutyClass != null && __isset.DutyClass)
        {
          field.Name = "DutyClass";
          field.Type = TType.String;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DutyClass, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Frequency goes out with Double type and ID 11. Changing either here without changing
        // case 11 would make a reader skip it.
        if (__isset.Frequency)
        {
          field.Name = "Frequency";
          field.Type = TType.Double;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(Frequency, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.GearBoxRatio)
        {
          field.Name = "GearBoxRatio";
          field.Type = TType.Double;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(GearBoxRatio, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (HydraulicEndType != null && __isset.HydraulicEndType)
        {
          field.Name = "HydraulicEndType";
          field.Type = TType.String;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(HydraulicEndType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ImpellerDiameter)
        {
          field.Name = "ImpellerDiameter";
          field.Type = TType.Double;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(ImpellerDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Lists need a set flag and a non-null list. An empty list still writes field 15 with a
        // zero-count header.
        if (InputPower != null && __isset.InputPower)
        {
          field.Name = "InputPower";
          field.Type = TType.List;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The header declares Struct elements and InputPower.Count, and the loop then writes
            // that many elements. The list must not change while this write is awaiting, or the
            // declared count and the elements sent could disagree.
            await oprot.WriteListBeginAsync(new TList(TType.Struct, InputPower.Count), cancellationToken);
            foreach (TemperatureDependedValue _iter12 in InputPower)
            {
              // Each element writes its own fields and its own Stop, raising the protocol depth
              // one level while it runs.
              await _iter12.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InstallationType != null && __isset.InstallationType)
        {
          field.Name = "InstallationType";
          field.Type = TType.String;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InstallationType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InsulationClass != null && __isset.InsulationClass)
        {
          field.Name = "InsulationClass";
          field.Type = TType.String;
          field.ID = 17;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InsulationClass, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Written whenever flagged, including when the value is false.
        if (__isset.IsSetPowerProduct)
        {
          field.Name = "IsSetPowerProduct";
          field.Type = TType.Bool;
          field.ID = 18;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(IsSetPowerProduct, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // MaxAmbientTempEX is emitted at ID 19 between IsSetPowerProduct (18) and MaxFlow (20),
        // which keeps the output in ascending ID order.
        if (__isset.MaxAmbientTempEX)
        {
          field.Name = "MaxAmbientTempEX";
          field.Type = TType.Double;
          field.ID = 19;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxAmbientTempEX, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxFlow)
        {
          field.Name = "MaxFlow";
          field.Type = TType.Double;
          field.ID = 20;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxFlow, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxFrequency)
        {
          field.Name = "MaxFrequency";
          field.Type = TType.Double;
          field.ID = 21;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxFrequency, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxHead)
        {
          field.Name = "MaxHead";
          field.Type = TType.Double;
          field.ID = 22;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxHead, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxInputPowerEX)
        {
          field.Name = "MaxInputPowerEX";
          field.Type = TType.Double;
          field.ID = 23;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxInputPowerEX, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxPower)
        {
          field.Name = "MaxPower";
          field.Type = TType.Double;
          field.ID = 24;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxPower, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxPropellerSpeed)
        {
          field.Name = "MaxPropellerSpeed";
          field.Type = TType.Double;
          field.ID = 25;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxPropellerSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MgType != null && __isset.MgType)
        {
          field.Name = "MgType";
          field.Type = TType.String;
          field.ID = 26;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MgType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MinPower)
        {
          field.Name = "MinPower";
          field.Type = TType.Double;
          field.ID = 27;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MinPower, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Modules is emitted when flagged and non-null, with a String element type in its list
        // header.
        if (Modules != null && __isset.Modules)
        {
          field.Name = "Modules";
          field.Type = TType.List;
          field.ID = 28;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The header carries String as the element type and Modules.Count as the count. The
            // strings then follow in list order.
            await oprot.WriteListBeginAsync(new TList(TType.String, Modules.Count), cancellationToken);
            foreach (string _iter13 in Modules)
            {
              await oprot.WriteStringAsync(_iter13, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MotorDenomination != null && __isset.MotorDenomination)
        {
          field.Name = "MotorDenomination";
          field.Type = TType.String;
          field.ID = 29;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MotorDenomination, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NoLoadCurrent)
        {
          field.Name = "NoLoadCurrent";
          field.Type = TType.Double;
          field.ID = 30;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(NoLoadCurrent, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The first I32 field in the sequence. An int flagged with 0 is written as 0.
        if (__isset.NominalSpeed)
        {
          field.Name = "NominalSpeed";
          field.Type = TType.I32;
          field.ID = 31;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NominalSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NominalTorque)
        {
          field.Name = "NominalTorque";
          field.Type = TType.Double;
          field.ID = 32;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(NominalTorque, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (NotifiedBodies != null && __isset.NotifiedBodies)
        {
          field.Name = "NotifiedBodies";
          field.Type = TType.String;
          field.ID = 33;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(NotifiedBodies, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Phases is written whenever its flag is set, whatever the int value.
        if (__isset.Phases)
        {
          field.Name = "Phases";
          field.Type = TType.I32;
          field.ID = 34;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Phases, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PressureCharacteristic != null && __isset.PressureCharacteristic)
        {
          field.Name = "PressureCharacteristic";
          field.Type = TType.String;
          field.ID = 35;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(PressureCharacteristic, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ProductAppro != null && __isset.ProductAppro)
        {
          field.Name = "ProductAppro";
          field.Type = TType.String;
          field.ID = 36;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ProductAppro, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.PropellerSpeed)
        {
          field.Name = "PropellerSpeed";
          field.Type = TType.I32;
          field.ID = 37;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(PropellerSpeed, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // RatedPowerHp uses the same null-and-flag guard and Struct-typed list header as
        // InputPower, under ID 38.
        if (RatedPowerHp != null && __isset.RatedPowerHp)
        {
          field.Name = "RatedPowerHp";
          field.Type = TType.List;
          field.ID = 38;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Struct, RatedPowerHp.Count), cancellationToken);
            foreach (TemperatureDependedValue _iter14 in RatedPowerHp)
            {
              await _iter14.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // RatedPowerKw follows at ID 39 with its own header, count and elements; it shares no
        // state with RatedPowerHp.
        if (RatedPowerKw != null && __isset.RatedPowerKw)
        {
          field.Name = "RatedPowerKw";
          field.Type = TType.List;
          field.ID = 39;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Struct, RatedPowerKw.Count), cancellationToken);
            foreach (TemperatureDependedValue _iter15 in RatedPowerKw)
            {
              await _iter15.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (RotationDirection != null && __isset.RotationDirection)
        {
          field.Name = "RotationDirection";
          field.Type = TType.String;
          field.ID = 40;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(RotationDirection, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SalesDenomination != null && __isset.SalesDenomination)
        {
          field.Name = "SalesDenomination";
          field.Type = TType.String;
          field.ID = 41;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesDenomination, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // StartCurrentAtMaxVoltage (42) and StartCurrentAtMinVoltage (43) are written
        // independently, each by its own flag.
        if (__isset.StartCurrentAtMaxVoltage)
        {
          field.Name = "StartCurrentAtMaxVoltage";
          field.Type = TType.Double;
          field.ID = 42;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(StartCurrentAtMaxVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.StartCurrentAtMinVoltage)
        {
          field.Name = "StartCurrentAtMinVoltage";
          field.Type = TType.Double;
          field.ID = 43;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(StartCurrentAtMinVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.SubmergenceDepth)
        {
          field.Name = "SubmergenceDepth";
          field.Type = TType.Double;
          field.ID = 44;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(SubmergenceDepth, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (TempClass != null && __isset.TempClass)
        {
          field.Name = "TempClass";
          field.Type = TType.String;
          field.ID = 45;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(TempClass, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (TestLabApprovalNoF != null && __isset.TestLabApprovalNoF)
        {
          field.Name = "TestLabApprovalNoF";
          field.Type = TType.String;
          field.ID = 46;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(TestLabApprovalNoF, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (TestingLabName != null && __isset.TestingLabName)
        {
          field.Name = "TestingLabName";
          field.Type = TType.String;
          field.ID = 47;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(TestingLabName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (TypeOfEn != null && __isset.TypeOfEn)
        {
          field.Name = "TypeOfEn";
          field.Type = TType.String;
          field.ID = 48;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(TypeOfEn, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // VfdOutputFrequency goes out as I32, matching the I32 guard in case 49 of ReadAsync.
        if (__isset.VfdOutputFrequency)
        {
          field.Name = "VfdOutputFrequency";
          field.Type = TType.I32;
          field.ID = 49;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(VfdOutputFrequency, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // VoltageMaximum (50) is written before VoltageMinimum (51) only because of the ascending
        // IDs; no relation between them is enforced.
        if (__isset.VoltageMaximum)
        {
          field.Name = "VoltageMaximum";
          field.Type = TType.I32;
          field.ID = 50;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(VoltageMaximum, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.VoltageMinimum)
        {
          field.Name = "VoltageMinimum";
          field.Type = TType.I32;
          field.ID = 51;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(VoltageMinimum, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Weight, ID 52, is the last field before the Stop marker.
        if (__isset.Weight)
        {
          field.Name = "Weight";
          field.Type = TType.I32;
          field.ID = 52;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Weight, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker ends the field loop in ReadAsync; without it, a reader would carry on
        // into whatever bytes follow.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Restores the depth counter even if a write throws or is cancelled partway. Bytes already
        // written stay written.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when, for every field, both flags agree and, if the flag is set, the
    /// values match. An unset field's stored value is ignored. For example, A with Brand set to
    /// null and B with Brand never assigned are unequal, even though both hold null and both omit
    /// Brand in WriteAsync.
    /// </summary>
    public override bool Equals(object that)
    {
      // A null argument or any non-DataPlate returns false through the pattern match, which also
      // binds other.
      if (!(that is DataPlate other)) return false;
      // Shortcut for the same reference, skipping the 52 field comparisons.
      if (ReferenceEquals(this, other)) return true;
      // Each clause reads (flags equal) && (flag unset || values equal), and && short-circuits, so
      // the first differing field ends the comparison. System.Object.Equals boxes doubles and uses
      // Double.Equals, so NaN equals NaN here; the four lists go through TCollections.Equals.
      return ((__isset.ApprovalAccordingTo == other.__isset.ApprovalAccordingTo) && ((!__isset.ApprovalAccordingTo) || (System.Object.Equals(ApprovalAccordingTo, other.ApprovalAccordingTo))))
        && ((__isset.ApprovalType == other.__isset.ApprovalType) && ((!__isset.ApprovalType) || (System.Object.Equals(ApprovalType, other.ApprovalType))))
        && ((__isset.ApprovedDriveUnit == other.__isset.ApprovedDriveUnit) && ((!__isset.ApprovedDriveUnit) || (System.Object.Equals(ApprovedDriveUnit, other.ApprovedDriveUnit))))
        && ((__isset.AtexCode == other.__isset.AtexCode) && ((!__isset.AtexCode) || (System.Object.Equals(AtexCode, other.AtexCode))))
        && ((__isset.Brand == other.__isset.Brand) && ((!__isset.Brand) || (System.Object.Equals(Brand, other.Brand))))
        && ((__isset.CosPhi == other.__isset.CosPhi) && ((!__isset.CosPhi) || (System.Object.Equals(CosPhi, other.CosPhi))))
        && ((__isset.CurrentRatedAtMaxVoltage == other.__isset.CurrentRatedAtMaxVoltage) && ((!__isset.CurrentRatedAtMaxVoltage) || (System.Object.Equals(CurrentRatedAtMaxVoltage, other.CurrentRatedAtMaxVoltage))))
        && ((__isset.CurrentRatedAtMinVoltage == other.__isset.CurrentRatedAtMinVoltage) && ((!__isset.CurrentRatedAtMinVoltage) || (System.Object.Equals(CurrentRatedAtMinVoltage, other.CurrentRatedAtMinVoltage))))
        && ((__isset.DischargeDiameter == other.__isset.DischargeDiameter) && ((!__isset.DischargeDiameter) || (System.Object.Equals(DischargeDiameter, other.DischargeDiameter))))
        && ((__isset.DutyClass == other.__isset.DutyClass) && ((!__isset.DutyClass) || (System.Object.Equals(DutyClass, other.DutyClass))))
        && ((__isset.Frequency == other.__isset.Frequency) && ((!__isset.Frequency) || (System.Object.Equals(Frequency, other.Frequency))))
        && ((__isset.GearBoxRatio == other.__isset.GearBoxRatio) && ((!__isset.GearBoxRatio) || (System.Object.Equals(GearBoxRatio, other.GearBoxRatio))))
        && ((__isset.HydraulicEndType == other.__isset.HydraulicEndType) && ((!__isset.HydraulicEndType) || (System.Object.Equals(HydraulicEndType, other.HydraulicEndType))))
        && ((__isset.ImpellerDiameter == other.__isset.ImpellerDiameter) && ((!__isset.ImpellerDiameter) || (System.Object.Equals(ImpellerDiameter, other.ImpellerDiameter))))
        && ((__isset.InputPower == other.__isset.InputPower) && ((!__isset.InputPower) || (TCollections.Equals(InputPower, other.InputPower))))
        && ((__isset.InstallationType == other.__isset.InstallationType) && ((!__isset.InstallationType) || (System.Object.Equals(InstallationType, other.InstallationType))))
        && ((__isset.InsulationClass == other.__isset.InsulationClass) && ((!__isset.InsulationClass) || (System.Object.Equals(InsulationClass, other.InsulationClass))))
        && ((__isset.IsSetPowerProduct == other.__isset.IsSetPowerProduct) && ((!__isset.IsSetPowerProduct) || (System.Object.Equals(IsSetPowerProduct, other.IsSetPowerProduct))))
        && ((__isset.MaxAmbientTempEX == other.__isset.MaxAmbientTempEX) && ((!__isset.MaxAmbientTempEX) || (System.Object.Equals(MaxAmbientTempEX, other.MaxAmbientTempEX))))
        && ((__isset.MaxFlow == other.__isset.MaxFlow) && ((!__isset.MaxFlow) || (System.Object.Equals(MaxFlow, other.MaxFlow))))
        && ((__isset.MaxFrequency == other.__isset.MaxFrequency) && ((!__isset.MaxFrequency) || (System.Object.Equals(MaxFrequency, other.MaxFrequency))))
        && ((__isset.MaxHead == other.__isset.MaxHead) && ((!__isset.MaxHead) || (System.Object.Equals(MaxHead, other.MaxHead))))
        && ((__isset.MaxInputPowerEX == other.__isset.MaxInputPowerEX) && ((!__isset.MaxInputPowerEX) || (System.Object.Equals(MaxInputPowerEX, other.MaxInputPowerEX))))
        && ((__isset.MaxPower == other.__isset.MaxPower) && ((!__isset.MaxPower) || (System.Object.Equals(MaxPower, other.MaxPower))))
        && ((__isset.MaxPropellerSpeed == other.__isset.MaxPropellerSpeed) && ((!__isset.MaxPropellerSpeed) || (System.Object.Equals(MaxPropellerSpeed, other.MaxPropellerSpeed))))
        && ((__isset.MgType == other.__isset.MgType) && ((!__isset.MgType) || (System.Object.Equals(MgType, other.MgType))))
        && ((__isset.MinPower == other.__isset.MinPower) && ((!__isset.MinPower) || (System.Object.Equals(MinPower, other.MinPower))))
        && ((__isset.Modules == other.__isset.Modules) && ((!__isset.Modules) || (TCollections.Equals(Modules, other.Modules))))
        && ((__isset.MotorDenomination == other.__isset.MotorDenomination) && ((!__isset.MotorDenomination) || (System.Object.Equals(MotorDenomination, other.MotorDenomination))))
        && ((__isset.NoLoadCurrent == other.__isset.NoLoadCurrent) && ((!__isset.NoLoadCurrent) || (System.Object.Equals(NoLoadCurrent, other.NoLoadCurrent))))
        && ((__isset.NominalSpeed == other.__isset.NominalSpeed) && ((!__isset.NominalSpeed) || (System.Object.Equals(NominalSpeed, other.NominalSpeed))))
        && ((__isset.NominalTorque == other.__isset.NominalTorque) && ((!__isset.NominalTorque) || (System.Object.Equals(NominalTorque, other.NominalTorque))))
        && ((__isset.NotifiedBodies == other.__isset.NotifiedBodies) && ((!__isset.NotifiedBodies) || (System.Object.Equals(NotifiedBodies, other.NotifiedBodies))))
        && ((__isset.Phases == other.__isset.Phases) && ((!__isset.Phases) || (System.Object.Equals(Phases, other.Phases))))
        && ((__isset.PressureCharacteristic == other.__isset.PressureCharacteristic) && ((!__isset.PressureCharacteristic) || (System.Object.Equals(PressureCharacteristic, other.PressureCharacteristic))))
        && ((__isset.ProductAppro == other.__isset.ProductAppro) && ((!__isset.ProductAppro) || (System.Object.Equals(ProductAppro, other.ProductAppro))))
        && ((__isset.PropellerSpeed == other.__isset.PropellerSpeed) && ((!__isset.PropellerSpeed) || (System.Object.Equals(PropellerSpeed, other.PropellerSpeed))))
        && ((__isset.RatedPowerHp == other.__isset.RatedPowerHp) && ((!__isset.RatedPowerHp) || (TCollections.Equals(RatedPowerHp, other.RatedPowerHp))))
        && ((__isset.RatedPowerKw == other.__isset.RatedPowerKw) && ((!__isset.RatedPowerKw) || (TCollections.Equals(RatedPowerKw, other.RatedPowerKw))))
        && ((__isset.RotationDirection == other.__isset.RotationDirection) && ((!__isset.RotationDirection) || (System.Object.Equals(RotationDirection, other.RotationDirection))))
        && ((__isset.SalesDenomination == other.__isset.SalesDenomination) && ((!__isset.SalesDenomination) || (System.Object.Equals(SalesDenomination, other.SalesDenomination))))
        && ((__isset.StartCurrentAtMaxVoltage == other.__isset.StartCurrentAtMaxVoltage) && ((!__isset.StartCurrentAtMaxVoltage) || (System.Object.Equals(StartCurrentAtMaxVoltage, other.StartCurrentAtMaxVoltage))))
        && ((__isset.StartCurrentAtMinVoltage == other.__isset.StartCurrentAtMinVoltage) && ((!__isset.StartCurrentAtMinVoltage) || (System.Object.Equals(StartCurrentAtMinVoltage, other.StartCurrentAtMinVoltage))))
        && ((__isset.SubmergenceDepth == other.__isset.SubmergenceDepth) && ((!__isset.SubmergenceDepth) || (System.Object.Equals(SubmergenceDepth, other.SubmergenceDepth))))
        && ((__isset.TempClass == other.__isset.TempClass) && ((!__isset.TempClass) || (System.Object.Equals(TempClass, other.TempClass))))
        && ((__isset.TestLabApprovalNoF == other.__isset.TestLabApprovalNoF) && ((!__isset.TestLabApprovalNoF) || (System.Object.Equals(TestLabApprovalNoF, other.TestLabApprovalNoF))))
        && ((__isset.TestingLabName == other.__isset.TestingLabName) && ((!__isset.TestingLabName) || (System.Object.Equals(TestingLabName, other.TestingLabName))))
        && ((__isset.TypeOfEn == other.__isset.TypeOfEn) && ((!__isset.TypeOfEn) || (System.Object.Equals(TypeOfEn, other.TypeOfEn))))
        && ((__isset.VfdOutputFrequency == other.__isset.VfdOutputFrequency) && ((!__isset.VfdOutputFrequency) || (System.Object.Equals(VfdOutputFrequency, other.VfdOutputFrequency))))
        && ((__isset.VoltageMaximum == other.__isset.VoltageMaximum) && ((!__isset.VoltageMaximum) || (System.Object.Equals(VoltageMaximum, other.VoltageMaximum))))
        && ((__isset.VoltageMinimum == other.__isset.VoltageMinimum) && ((!__isset.VoltageMinimum) || (System.Object.Equals(VoltageMinimum, other.VoltageMinimum))))
        && ((__isset.Weight == other.__isset.Weight) && ((!__isset.Weight) || (System.Object.Equals(Weight, other.Weight))));
    }

    /// <summary>
    /// Folds only flagged fields, in field-ID order, as hash = hash * 397 + fieldHash starting from
    /// 157, so unset fields change nothing, in line with Equals. Example: with only Phases set to
    /// 3, the result is 157 * 397 + 3 = 62329 + 3 = 62332.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      // unchecked lets the multiplication wrap on overflow instead of throwing in a checked build.
      // By the third flagged field the running product, 157 * 397 * 397 * 397, already exceeds the
      // int range and wraps.
      unchecked {
        // A flagged null string adds 0 but still multiplies the running hash. Null-but-set
        // therefore hashes differently from unset, matching Equals.
        if(__isset.ApprovalAccordingTo)
          hashcode = (hashcode * 397) + (ApprovalAccordingTo?.GetHashCode() ?? 0);
        if(__isset.ApprovalType)
          hashcode = (hashcode * 397) + (ApprovalType?.GetHashCode() ?? 0);
        if(__isset.ApprovedDriveUnit)
          hashcode = (hashcode * 397) + (ApprovedDriveUnit?.GetHashCode() ?? 0);
        if(__isset.AtexCode)
          hashcode = (hashcode * 397) + (AtexCode?.GetHashCode() ?? 0);
        if(__isset.Brand)
          hashcode = (hashcode * 397) + (Brand?.GetHashCode() ?? 0);
        // Doubles use Double.GetHashCode and need no null check, because the flag alone decides
        // whether they contribute.
        if(__isset.CosPhi)
          hashcode = (hashcode * 397) + CosPhi.GetHashCode();
        if(__isset.CurrentRatedAtMaxVoltage)
          hashcode = (hashcode * 397) + CurrentRatedAtMaxVoltage.GetHashCode();
        if(__isset.CurrentRatedAtMinVoltage)
          hashcode = (hashcode * 397) + CurrentRatedAtMinVoltage.GetHashCode();
        if(__isset.DischargeDiameter)
          hashcode = (hashcode * 397) + (DischargeDiameter?.GetHashCode() ?? 0);
        if(__isset.DutyClass)
          hashcode = (hashcode * 397) + (DutyClass?.GetHashCode() ?? 0);
        if(__isset.Frequency)
          hashcode = (hashcode * 397) + Frequency.GetHashCode();
        if(__isset.GearBoxRatio)
          hashcode = (hashcode * 397) + GearBoxRatio.GetHashCode();
        if(__isset.HydraulicEndType)
          hashcode = (hashcode * 397) + (HydraulicEndType?.GetHashCode() ?? 0);
        if(__isset.ImpellerDiameter)
          hashcode = (hashcode * 397) + ImpellerDiameter.GetHashCode();
        // Lists hash through TCollections.GetHashCode, the counterpart of the TCollections.Equals
        // call used for the same field in Equals.
        if(__isset.InputPower)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(InputPower);
        if(__isset.InstallationType)
          hashcode = (hashcode * 397) + (InstallationType?.GetHashCode() ?? 0);
        if(__isset.InsulationClass)
          hashcode = (hashcode * 397) + (InsulationClass?.GetHashCode() ?? 0);
        // Bool.GetHashCode gives 1 for true and 0 for false. A flagged false adds 0 but still
        // shifts the hash by the multiply, unlike an unset flag.
        if(__isset.IsSetPowerProduct)
          hashcode = (hashcode * 397) + IsSetPowerProduct.GetHashCode();
        if(__isset.MaxAmbientTempEX)
          hashcode = (hashcode * 397) + MaxAmbientTempEX.GetHashCode();
        if(__isset.MaxFlow)
          hashcode = (hashcode * 397) + MaxFlow.GetHashCode();
        if(__isset.MaxFrequency)
          hashcode = (hashcode * 397) + MaxFrequency.GetHashCode();
        if(__isset.MaxHead)
          hashcode = (hashcode * 397) + MaxHead.GetHashCode();
        if(__isset.MaxInputPowerEX)
          hashcode = (hashcode * 397) + MaxInputPowerEX.GetHashCode();
        if(__isset.MaxPower)
          hashcode = (hashcode * 397) + MaxPower.GetHashCode();
        if(__isset.MaxPropellerSpeed)
          hashcode = (hashcode * 397) + MaxPropellerSpeed.GetHashCode();
        if(__isset.MgType)
          hashcode = (hashcode * 397) + (MgType?.GetHashCode() ?? 0);
        if(__isset.MinPower)
          hashcode = (hashcode * 397) + MinPower.GetHashCode();
        // Modules is hashed through the same collection helper as the struct lists, so two
        // instances with equal Modules contents contribute the same term.
        if(__isset.Modules)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Modules);
        if(__isset.MotorDenomination)
          hashcode = (hashcode * 397) + (MotorDenomination?.GetHashCode() ?? 0);
        if(__isset.NoLoadCurrent)
          hashcode = (hashcode * 397) + NoLoadCurrent.GetHashCode();
        if(__isset.NominalSpeed)
          hashcode = (hashcode * 397) + NominalSpeed.GetHashCode();
        if(__isset.NominalTorque)
          hashcode = (hashcode * 397) + NominalTorque.GetHashCode();
        if(__isset.NotifiedBodies)
          hashcode = (hashcode * 397) + (NotifiedBodies?.GetHashCode() ?? 0);
        if(__isset.Phases)
          hashcode = (hashcode * 397) + Phases.GetHashCode();
        if(__isset.PressureCharacteristic)
          hashcode = (hashcode * 397) + (PressureCharacteristic?.GetHashCode() ?? 0);
        if(__isset.ProductAppro)
          hashcode = (hashcode * 397) + (ProductAppro?.GetHashCode() ?? 0);
        if(__isset.PropellerSpeed)
          hashcode = (hashcode * 397) + PropellerSpeed.GetHashCode();
        if(__isset.RatedPowerHp)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(RatedPowerHp);
        if(__isset.RatedPowerKw)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(RatedPowerKw);
        if(__isset.RotationDirection)
          hashcode = (hashcode * 397) + (RotationDirection?.GetHashCode() ?? 0);
        if(__isset.SalesDenomination)
          hashcode = (hashcode * 397) + (SalesDenomination?.GetHashCode() ?? 0);
        if(__isset.StartCurrentAtMaxVoltage)
          hashcode = (hashcode * 397) + StartCurrentAtMaxVoltage.GetHashCode();
        if(__isset.StartCurrentAtMinVoltage)
          hashcode = (hashcode * 397) + StartCurrentAtMinVoltage.GetHashCode();
        if(__isset.SubmergenceDepth)
          hashcode = (hashcode * 397) + SubmergenceDepth.GetHashCode();
        if(__isset.TempClass)
          hashcode = (hashcode * 397) + (TempClass?.GetHashCode() ?? 0);
        if(__isset.TestLabApprovalNoF)
          hashcode = (hashcode * 397) + (TestLabApprovalNoF?.GetHashCode() ?? 0);
        if(__isset.TestingLabName)
          hashcode = (hashcode * 397) + (TestingLabName?.GetHashCode() ?? 0);
        if(__isset.TypeOfEn)
          hashcode = (hashcode * 397) + (TypeOfEn?.GetHashCode() ?? 0);
        if(__isset.VfdOutputFrequency)
          hashcode = (hashcode * 397) + VfdOutputFrequency.GetHashCode();
        if(__isset.VoltageMaximum)
          hashcode = (hashcode * 397) + VoltageMaximum.GetHashCode();
        if(__isset.VoltageMinimum)
          hashcode = (hashcode * 397) + VoltageMinimum.GetHashCode();
        // The last term. Because field order is fixed, two instances with the same flagged values
        // always produce the same hash.
        if(__isset.Weight)
          hashcode = (hashcode * 397) + Weight.GetHashCode();
      }
      // Equal instances give equal hashes. Unequal instances can still collide, as with any int
      // hash.
      return hashcode;
    }

    /// <summary>
    /// Builds "DataPlate(", then a "Name: value" pair for each shown field joined by ", ", then
    /// ")". Like WriteAsync, and unlike Equals, it hides flagged reference fields whose value is
    /// null. Output follows field-ID order, so with only Weight and Phases set, Phases appears
    /// before Weight.
    /// </summary>
    public override string ToString()
    {
      // The builder starts with the type name and an opening parenthesis. Each shown field appends
      // to it in turn, and the closing parenthesis is added at the end.
      StringBuilder __sb = new StringBuilder("DataPlate(");
      // __first suppresses the separator before the first shown field. Every block clears it after
      // checking, so separators appear only between fields.
      bool __first = true;
      if (ApprovalAccordingTo != null && __isset.ApprovalAccordingTo)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ApprovalAccordingTo: ");
        // ToString(__sb) is an overload taking the builder, and its return value is ignored; the
        // value's text reaches the result by being appended into __sb.
        ApprovalAccordingTo.ToString(__sb);
      }
      if (ApprovalType != null && __isset.ApprovalType)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ApprovalType: ");
        ApprovalType.ToString(__sb);
      }
      if (ApprovedDriveUnit != null && __isset.ApprovedDriveUnit)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ApprovedDriveUnit: ");
        ApprovedDriveUnit.ToString(__sb);
      }
      if (AtexCode != null && __isset.AtexCode)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AtexCode: ");
        AtexCode.ToString(__sb);
      }
      if (Brand != null && __isset.Brand)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Brand: ");
        Brand.ToString(__sb);
      }
      // Doubles are shown whenever flagged, so a set 0.0 appears while an unset field does not.
      if (__isset.CosPhi)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CosPhi: ");
        CosPhi.ToString(__sb);
      }
      if (__isset.CurrentRatedAtMaxVoltage)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CurrentRatedAtMaxVoltage: ");
        CurrentRatedAtMaxVoltage.ToString(__sb);
      }
      if (__isset.CurrentRatedAtMinVoltage)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CurrentRatedAtMinVoltage: ");
        CurrentRatedAtMinVoltage.ToString(__sb);
      }
      if (DischargeDiameter != null && __isset.DischargeDiameter)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DischargeDiameter: ");
        DischargeDiameter.ToString(__sb);
      }
      if (DutyClass != null && __isset.DutyClass)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DutyClass: ");
        DutyClass.ToString(__sb);
      }
      if (__isset.Frequency)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Frequency: ");
        Frequency.ToString(__sb);
      }
      if (__isset.GearBoxRatio)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("GearBoxRatio: ");
        GearBoxRatio.ToString(__sb);
      }
      if (HydraulicEndType != null && __isset.HydraulicEndType)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicEndType: ");
        HydraulicEndType.ToString(__sb);
      }
      if (__isset.ImpellerDiameter)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerDiameter: ");
        ImpellerDiameter.ToString(__sb);
      }
      if (InputPower != null && __isset.InputPower)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InputPower: ");
        // Lists use the same builder overload, so the elements' text comes from that helper rather
        // than from List<T>'s own parameterless ToString.
        InputPower.ToString(__sb);
      }
      if (InstallationType != null && __isset.InstallationType)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InstallationType: ");
        InstallationType.ToString(__sb);
      }
      if (InsulationClass != null && __isset.InsulationClass)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InsulationClass: ");
        InsulationClass.ToString(__sb);
      }
      // A flagged false is shown, which distinguishes it in the output from an unset
      // IsSetPowerProduct.
      if (__isset.IsSetPowerProduct)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsSetPowerProduct: ");
        IsSetPowerProduct.ToString(__sb);
      }
      if (__isset.MaxAmbientTempEX)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxAmbientTempEX: ");
        MaxAmbientTempEX.ToString(__sb);
      }
      if (__isset.MaxFlow)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxFlow: ");
        MaxFlow.ToString(__sb);
      }
      if (__isset.MaxFrequency)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxFrequency: ");
        MaxFrequency.ToString(__sb);
      }
      if (__isset.MaxHead)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxHead: ");
        MaxHead.ToString(__sb);
      }
      if (__isset.MaxInputPowerEX)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxInputPowerEX: ");
        MaxInputPowerEX.ToString(__sb);
      }
      if (__isset.MaxPower)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxPower: ");
        MaxPower.ToString(__sb);
      }
      if (__isset.MaxPropellerSpeed)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxPropellerSpeed: ");
        MaxPropellerSpeed.ToString(__sb);
      }
      if (MgType != null && __isset.MgType)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MgType: ");
        MgType.ToString(__sb);
      }
      if (__isset.MinPower)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MinPower: ");
        MinPower.ToString(__sb);
      }
      // Modules is shown only when flagged and non-null, matching the guard WriteAsync uses for
      // field 28.
      if (Modules != null && __isset.Modules)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Modules: ");
        Modules.ToString(__sb);
      }
      if (MotorDenomination != null && __isset.MotorDenomination)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorDenomination: ");
        MotorDenomination.ToString(__sb);
      }
      if (__isset.NoLoadCurrent)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NoLoadCurrent: ");
        NoLoadCurrent.ToString(__sb);
      }
      // Ints are shown whenever flagged, 0 included.
      if (__isset.NominalSpeed)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NominalSpeed: ");
        NominalSpeed.ToString(__sb);
      }
      if (__isset.NominalTorque)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NominalTorque: ");
        NominalTorque.ToString(__sb);
      }
      if (NotifiedBodies != null && __isset.NotifiedBodies)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NotifiedBodies: ");
        NotifiedBodies.ToString(__sb);
      }
      if (__isset.Phases)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Phases: ");
        Phases.ToString(__sb);
      }
      if (PressureCharacteristic != null && __isset.PressureCharacteristic)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PressureCharacteristic: ");
        PressureCharacteristic.ToString(__sb);
      }
      if (ProductAppro != null && __isset.ProductAppro)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ProductAppro: ");
        ProductAppro.ToString(__sb);
      }
      if (__isset.PropellerSpeed)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PropellerSpeed: ");
        PropellerSpeed.ToString(__sb);
      }
      if (RatedPowerHp != null && __isset.RatedPowerHp)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedPowerHp: ");
        RatedPowerHp.ToString(__sb);
      }
      if (RatedPowerKw != null && __isset.RatedPowerKw)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedPowerKw: ");
        RatedPowerKw.ToString(__sb);
      }
      if (RotationDirection != null && __isset.RotationDirection)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RotationDirection: ");
        RotationDirection.ToString(__sb);
      }
      if (SalesDenomination != null && __isset.SalesDenomination)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SalesDenomination: ");
        SalesDenomination.ToString(__sb);
      }
      if (__isset.StartCurrentAtMaxVoltage)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StartCurrentAtMaxVoltage: ");
        StartCurrentAtMaxVoltage.ToString(__sb);
      }
      if (__isset.StartCurrentAtMinVoltage)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StartCurrentAtMinVoltage: ");
        StartCurrentAtMinVoltage.ToString(__sb);
      }
      if (__isset.SubmergenceDepth)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SubmergenceDepth: ");
        SubmergenceDepth.ToString(__sb);
      }
      if (TempClass != null && __isset.TempClass)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TempClass: ");
        TempClass.ToString(__sb);
      }
      if (TestLabApprovalNoF != null && __isset.TestLabApprovalNoF)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TestLabApprovalNoF: ");
        TestLabApprovalNoF.ToString(__sb);
      }
      if (TestingLabName != null && __isset.TestingLabName)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TestingLabName: ");
        TestingLabName.ToString(__sb);
      }
      if (TypeOfEn != null && __isset.TypeOfEn)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TypeOfEn: ");
        TypeOfEn.ToString(__sb);
      }
      if (__isset.VfdOutputFrequency)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VfdOutputFrequency: ");
        VfdOutputFrequency.ToString(__sb);
      }
      if (__isset.VoltageMaximum)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VoltageMaximum: ");
        VoltageMaximum.ToString(__sb);
      }
      if (__isset.VoltageMinimum)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VoltageMinimum: ");
        VoltageMinimum.ToString(__sb);
      }
      // Weight is the last possible entry before the closing parenthesis.
      if (__isset.Weight)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Weight: ");
        Weight.ToString(__sb);
      }
      // Appended unconditionally, so even an instance with no shown fields yields the balanced
      // text "DataPlate()".
      __sb.Append(")");
      // Produces a new string on each call. Nothing here is cached between calls.
      return __sb.ToString();
    }

  }

}
