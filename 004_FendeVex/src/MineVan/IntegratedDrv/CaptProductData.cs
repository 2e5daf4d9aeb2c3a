/*
 * Holds one record of sixteen optional numeric and text values and moves it to and from a Thrift
 * protocol stream, tracking for each value whether it has been assigned. Property setters store a
 * value and raise its flag in the shared __isset struct. WriteAsync emits only flagged fields,
 * tagged with IDs 1 to 16, followed by a stop marker. ReadAsync consumes fields until that marker
 * and assigns through the same setters, so the flags end up matching what arrived. Equals,
 * GetHashCode and ToString all consult the same flags, so an unassigned value never affects
 * comparison, hashing or text output, whatever its backing field holds.
 */
using System;
using System.Text;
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
#pragma warning disable IDE0083  // pattern matching "that is not SomeType" requires net5.0 but we still support earlier versions

namespace MineVan.IntegratedDrv
{
  /// <summary>
  /// ReadAsync and WriteAsync below are the members a protocol uses to move the record. A caller
  /// either creates an instance, assigns whichever properties apply and writes it, or creates an
  /// empty one and fills it with ReadAsync.
  /// </summary>
  public class CaptProductData : TBase, TUnionBase
  {
    /// <summary>
    /// Backing fields hold the raw values. An int or double reads as 0 and a string as null until
    /// assigned, so the value alone cannot tell an unassigned field from one deliberately set to 0
    /// or null; only the matching __isset flag can.
    /// </summary>
    private int _BladeAngle;
    private int _DischargeDiameter;
    private int _ImpellerDiameter;
    private string _ImpellerDrawingNumber;
    private string _InstallationType;
    private int _MaxVoltage;
    private int _MinVoltage;
    private string _MotorDenomination;
    private int _NoOfPhases;
    private int _NoOfPoles;
    private int _ProductConfigurationId;
    /// <summary>
    /// The five double fields travel as the Thrift Double type, while the int fields use I32 and
    /// the string fields use String. ReadAsync accepts a field only when its wire type matches
    /// these.
    /// </summary>
    private double _RatedCurrentAtMaxVoltage;
    private double _RatedCurrentAtMinVoltage;
    private double _RatedInputPower;
    private double _RatedPower;
    private double _SealTorque;

    /// <summary>
    /// Public mutable flag set with one bool per value. It is a struct field, so writing "__isset.X
    /// = false" on an instance clears the flag in place; WriteAsync then omits X and Equals ignores
    /// it, even though the backing field keeps its old value. Copying the struct into a local and
    /// changing the copy has no effect on the instance.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// All flags start false because a new struct zero-initialises its bools. A flag is raised by
    /// the matching setter, including when ReadAsync assigns through that setter, and nothing in
    /// this class ever lowers one.
    /// </summary>
    public struct Isset {
      public bool BladeAngle;
      public bool DischargeDiameter;
      public bool ImpellerDiameter;
      public bool ImpellerDrawingNumber;
      public bool InstallationType;
      public bool MaxVoltage;
      public bool MinVoltage;
      public bool MotorDenomination;
      public bool NoOfPhases;
      public bool NoOfPoles;
      public bool ProductConfigurationId;
      public bool RatedCurrentAtMaxVoltage;
      public bool RatedCurrentAtMinVoltage;
      public bool RatedInputPower;
      public bool RatedPower;
      public bool SealTorque;
    }

    /// <summary>
    /// Leaves every value unset, so writing a fresh instance produces an empty struct holding only
    /// the stop marker, and ToString returns "CaptProductData()".
    /// </summary>
    public CaptProductData() {
    }

    /// <summary>
    /// Every property follows the same pattern: the getter returns the backing field whether or not
    /// it was assigned, and the setter stores the value and marks it present.
    /// </summary>
    public int BladeAngle
    {
      get
      {
        return _BladeAngle;
      }
      set
      {
        // The flag is raised even for 0. Assigning BladeAngle = 0 makes WriteAsync emit field 1
        // with value 0, whereas never assigning it leaves field 1 out of the output altogether.
        __isset.BladeAngle = true;
        this._BladeAngle = value;
      }
    }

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
    /// Assigning null still raises the flag, yet WriteAsync, GetHashCode and ToString also test for
    /// null and skip the field. A null string therefore counts as present only in Equals, where two
    /// instances that both hold a flagged null compare equal.
    /// </summary>
    public string ImpellerDrawingNumber
    {
      get
      {
        return _ImpellerDrawingNumber;
      }
      set
      {
        __isset.ImpellerDrawingNumber = true;
        this._ImpellerDrawingNumber = value;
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

    /// <summary>
    /// No code ties MinVoltage to MaxVoltage. Either may be set alone, and they may hold any int
    /// values in any order relative to each other.
    /// </summary>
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

    public int NoOfPhases
    {
      get
      {
        return _NoOfPhases;
      }
      set
      {
        __isset.NoOfPhases = true;
        this._NoOfPhases = value;
      }
    }

    public int NoOfPoles
    {
      get
      {
        return _NoOfPoles;
      }
      set
      {
        __isset.NoOfPoles = true;
        this._NoOfPoles = value;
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

    public double RatedCurrentAtMaxVoltage
    {
      get
      {
        return _RatedCurrentAtMaxVoltage;
      }
      set
      {
        __isset.RatedCurrentAtMaxVoltage = true;
        this._RatedCurrentAtMaxVoltage = value;
      }
    }

    public double RatedCurrentAtMinVoltage
    {
      get
      {
        return _RatedCurrentAtMinVoltage;
      }
      set
      {
        __isset.RatedCurrentAtMinVoltage = true;
        this._RatedCurrentAtMinVoltage = value;
      }
    }

    public double RatedInputPower
    {
      get
      {
        return _RatedInputPower;
      }
      set
      {
        __isset.RatedInputPower = true;
        this._RatedInputPower = value;
      }
    }

    public double RatedPower
    {
      get
      {
        return _RatedPower;
      }
      set
      {
        __isset.RatedPower = true;
        this._RatedPower = value;
      }
    }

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

    /// <summary>
    /// Fills this instance from the protocol by looping over field headers until the stop marker,
    /// dispatching on the numeric field ID rather than the name. Fields absent from the input are
    /// not touched, so reading into a previously used instance keeps its earlier values and flags
    /// for those fields. A field ID that appears twice leaves the later value in place.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // The depth is raised before any read and lowered in finally, so the protocol's nesting
      // count stays balanced even when a read throws or the token cancels.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          // The header carries the wire type and ID. A Stop type ends the struct and carries no ID
          // worth checking, so the loop breaks before reaching the switch.
          TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }

          switch (field.ID)
          {
            case 1:
              // The value is accepted only if its wire type matches the expected one. For example,
              // if field 1 arrives as a String, it is skipped whole, BladeAngle stays unset, and
              // reading continues with the next field instead of failing.
              if (field.Type == TType.I32) {
                BladeAngle = await iprot.ReadI32Async(cancellationToken);
              } else { 
                // SkipAsync consumes the entire value of the given type, so the stream stays
                // aligned at the next field header.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                DischargeDiameter = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                ImpellerDiameter = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              // Assigning through the property rather than the backing field is what raises the
              // flag, so a value read here is later written back, compared and printed.
              if (field.Type == TType.String) {
                ImpellerDrawingNumber = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                InstallationType = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                MaxVoltage = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                MinVoltage = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.String) {
                MotorDenomination = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.I32) {
                NoOfPhases = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.I32) {
                NoOfPoles = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.I32) {
                ProductConfigurationId = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              // IDs 12 to 16 expect doubles. An I32 sent for one of them is skipped rather than
              // widened, so that double stays unset.
              if (field.Type == TType.Double) {
                RatedCurrentAtMaxVoltage = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.Double) {
                RatedCurrentAtMinVoltage = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.Double) {
                RatedInputPower = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              if (field.Type == TType.Double) {
                RatedPower = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 16:
              if (field.Type == TType.Double) {
                SealTorque = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown field IDs, such as 0 or 17, are skipped, so this reader accepts input
            // carrying fields it does not define.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Every non-stop field, whether matched, mismatched or unknown, is closed here, keeping
          // the begin and end calls paired for the protocol.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only after the stop marker; it pairs with ReadStructBeginAsync above.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes a struct header, then each flagged field in ascending ID order from 1 to 16, then the
    /// stop marker and the struct end. Unflagged fields produce nothing on the wire, so ReadAsync
    /// into a fresh instance leaves them unset.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is handed to the protocol, but ReadAsync never checks it because it
        // matches fields by ID alone.
        var struc = new TStruct("CaptProductData");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // A single TField is reused for every field. Each block overwrites Name, Type and ID
        // before WriteFieldBeginAsync, so a block that skipped one of the three would carry over
        // the previous field's value.
        var field = new TField();
        if (__isset.BladeAngle) {
          field.Name = "BladeAngle";
          field.Type = TType.I32;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(BladeAngle, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.DischargeDiameter) {
          field.Name = "DischargeDiameter";
          field.Type = TType.I32;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(DischargeDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ImpellerDiameter) {
          field.Name = "ImpellerDiameter";
          field.Type = TType.I32;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ImpellerDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Text fields need both a non-null value and a raised flag; a flagged null is left out
        // rather than written.
        if (ImpellerDrawingNumber != null && __isset.ImpellerDrawingNumber) {
          field.Name = "ImpellerDrawingNumber";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ImpellerDrawingNumber, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InstallationType != null && __isset.InstallationType) {
          field.Name = "InstallationType";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InstallationType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxVoltage) {
          field.Name = "MaxVoltage";
          field.Type = TType.I32;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MaxVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MinVoltage) {
          field.Name = "MinVoltage";
          field.Type = TType.I32;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MinVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MotorDenomination != null && __isset.MotorDenomination) {
          field.Name = "MotorDenomination";
          field.Type = TType.String;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MotorDenomination, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NoOfPhases) {
          field.Name = "NoOfPhases";
          field.Type = TType.I32;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NoOfPhases, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NoOfPoles) {
          field.Name = "NoOfPoles";
          field.Type = TType.I32;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NoOfPoles, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ProductConfigurationId) {
          field.Name = "ProductConfigurationId";
          field.Type = TType.I32;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ProductConfigurationId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.RatedCurrentAtMaxVoltage) {
          field.Name = "RatedCurrentAtMaxVoltage";
          field.Type = TType.Double;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(RatedCurrentAtMaxVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.RatedCurrentAtMinVoltage) {
          field.Name = "RatedCurrentAtMinVoltage";
          field.Type = TType.Double;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(RatedCurrentAtMinVoltage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.RatedInputPower) {
          field.Name = "RatedInputPower";
          field.Type = TType.Double;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(RatedInputPower, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.RatedPower) {
          field.Name = "RatedPower";
          field.Type = TType.Double;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(RatedPower, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.SealTorque) {
          field.Name = "SealTorque";
          field.Type = TType.Double;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(SealTorque, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends ReadAsync's loop, and it is written even when no field is
        // set.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Paired with the increment above and placed in finally, so the depth returns to its prior
        // value whether or not a write fails.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal only when all sixteen flags match and, for each flagged value, the
    /// values are equal. An unset value is ignored even if the backing fields differ. A value set
    /// on one side and unset on the other makes them unequal, for example BladeAngle set to 0
    /// versus never assigned.
    /// </summary>
    public override bool Equals(object that)
    {
      // Any other type, including null, is unequal. The pattern also binds other for the field
      // checks below.
      if (!(that is CaptProductData other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Object.Equals boxes the values and calls Double.Equals for the doubles, so two NaN values
      // compare equal here, unlike with the == operator, and 0.0 equals -0.0.
      return ((__isset.BladeAngle == other.__isset.BladeAngle) && ((!__isset.BladeAngle) || (global::System.Object.Equals(BladeAngle, other.BladeAngle))))
        && ((__isset.DischargeDiameter == other.__isset.DischargeDiameter) && ((!__isset.DischargeDiameter) || (global::System.Object.Equals(DischargeDiameter, other.DischargeDiameter))))
        && ((__isset.ImpellerDiameter == other.__isset.ImpellerDiameter) && ((!__isset.ImpellerDiameter) || (global::System.Object.Equals(ImpellerDiameter, other.ImpellerDiameter))))
        && ((__isset.ImpellerDrawingNumber == other.__isset.ImpellerDrawingNumber) && ((!__isset.ImpellerDrawingNumber) || (global::System.Object.Equals(ImpellerDrawingNumber, other.ImpellerDrawingNumber))))
        && ((__isset.InstallationType == other.__isset.InstallationType) && ((!__isset.InstallationType) || (global::System.Object.Equals(InstallationType, other.InstallationType))))
        && ((__isset.MaxVoltage == other.__isset.MaxVoltage) && ((!__isset.MaxVoltage) || (global::System.Object.Equals(MaxVoltage, other.MaxVoltage))))
        && ((__isset.MinVoltage == other.__isset.MinVoltage) && ((!__isset.MinVoltage) || (global::System.Object.Equals(MinVoltage, other.MinVoltage))))
        && ((__isset.MotorDenomination == other.__isset.MotorDenomination) && ((!__isset.MotorDenomination) || (global::System.Object.Equals(MotorDenomination, other.MotorDenomination))))
        && ((__isset.NoOfPhases == other.__isset.NoOfPhases) && ((!__isset.NoOfPhases) || (global::System.Object.Equals(NoOfPhases, other.NoOfPhases))))
        && ((__isset.NoOfPoles == other.__isset.NoOfPoles) && ((!__isset.NoOfPoles) || (global::System.Object.Equals(NoOfPoles, other.NoOfPoles))))
        && ((__isset.ProductConfigurationId == other.__isset.ProductConfigurationId) && ((!__isset.ProductConfigurationId) || (global::System.Object.Equals(ProductConfigurationId, other.ProductConfigurationId))))
        && ((__isset.RatedCurrentAtMaxVoltage == other.__isset.RatedCurrentAtMaxVoltage) && ((!__isset.RatedCurrentAtMaxVoltage) || (global::System.Object.Equals(RatedCurrentAtMaxVoltage, other.RatedCurrentAtMaxVoltage))))
        && ((__isset.RatedCurrentAtMinVoltage == other.__isset.RatedCurrentAtMinVoltage) && ((!__isset.RatedCurrentAtMinVoltage) || (global::System.Object.Equals(RatedCurrentAtMinVoltage, other.RatedCurrentAtMinVoltage))))
        && ((__isset.RatedInputPower == other.__isset.RatedInputPower) && ((!__isset.RatedInputPower) || (global::System.Object.Equals(RatedInputPower, other.RatedInputPower))))
        && ((__isset.RatedPower == other.__isset.RatedPower) && ((!__isset.RatedPower) || (global::System.Object.Equals(RatedPower, other.RatedPower))))
        && ((__isset.SealTorque == other.__isset.SealTorque) && ((!__isset.SealTorque) || (global::System.Object.Equals(SealTorque, other.SealTorque))));
    }

    /// <summary>
    /// Mixes in only flagged values, in ID order, so instances that Equals treats as equal hash
    /// alike, and unflagged backing values never contribute.
    /// </summary>
    public override int GetHashCode() {
      // Starting at 157 and multiplying by 397 before each addition makes the result depend on
      // which fields are set and in what order. With only BladeAngle = 5 set, whose int hash is 5,
      // the result is 157 * 397 + 5 = 62334. Adding NoOfPoles = 4 gives 62334 * 397 + 4 =
      // 24746602.
      int hashcode = 157;
      // unchecked lets the repeated multiplication wrap past the int range silently instead of
      // throwing when overflow checking is enabled for the build.
      unchecked {
        if (__isset.BladeAngle) {
          hashcode = (hashcode * 397) + BladeAngle.GetHashCode();
        }
        if (__isset.DischargeDiameter) {
          hashcode = (hashcode * 397) + DischargeDiameter.GetHashCode();
        }
        if (__isset.ImpellerDiameter) {
          hashcode = (hashcode * 397) + ImpellerDiameter.GetHashCode();
        }
        // A flagged null string is skipped here, as in WriteAsync, and contributes nothing. This
        // stays consistent with Equals treating two flagged nulls as equal.
        if ((ImpellerDrawingNumber != null) && __isset.ImpellerDrawingNumber) {
          hashcode = (hashcode * 397) + ImpellerDrawingNumber.GetHashCode();
        }
        if ((InstallationType != null) && __isset.InstallationType) {
          hashcode = (hashcode * 397) + InstallationType.GetHashCode();
        }
        if (__isset.MaxVoltage) {
          hashcode = (hashcode * 397) + MaxVoltage.GetHashCode();
        }
        if (__isset.MinVoltage) {
          hashcode = (hashcode * 397) + MinVoltage.GetHashCode();
        }
        if ((MotorDenomination != null) && __isset.MotorDenomination) {
          hashcode = (hashcode * 397) + MotorDenomination.GetHashCode();
        }
        if (__isset.NoOfPhases) {
          hashcode = (hashcode * 397) + NoOfPhases.GetHashCode();
        }
        if (__isset.NoOfPoles) {
          hashcode = (hashcode * 397) + NoOfPoles.GetHashCode();
        }
        if (__isset.ProductConfigurationId) {
          hashcode = (hashcode * 397) + ProductConfigurationId.GetHashCode();
        }
        if (__isset.RatedCurrentAtMaxVoltage) {
          hashcode = (hashcode * 397) + RatedCurrentAtMaxVoltage.GetHashCode();
        }
        if (__isset.RatedCurrentAtMinVoltage) {
          hashcode = (hashcode * 397) + RatedCurrentAtMinVoltage.GetHashCode();
        }
        if (__isset.RatedInputPower) {
          hashcode = (hashcode * 397) + RatedInputPower.GetHashCode();
        }
        if (__isset.RatedPower) {
          hashcode = (hashcode * 397) + RatedPower.GetHashCode();
        }
        if (__isset.SealTorque) {
          hashcode = (hashcode * 397) + SealTorque.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Builds a text form that lists only flagged fields, in ID order, as "Name: value" entries
    /// inside "CaptProductData(...)". Null strings are left out, as in WriteAsync.
    /// </summary>
    public override string ToString() {
      var __sb = new StringBuilder("CaptProductData(");
      // __first suppresses the separator before the first printed entry, so ", " appears only
      // between entries, whichever fields happen to be set.
      bool __first = true;
      if (__isset.BladeAngle) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("BladeAngle: ");
        // This two-argument ToString is an extension overload that appends the value's text
        // straight into __sb. It is not the parameterless Object.ToString, which would return a
        // separate string.
        BladeAngle.ToString(__sb, true);
      }
      if (__isset.DischargeDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DischargeDiameter: ");
        DischargeDiameter.ToString(__sb, true);
      }
      if (__isset.ImpellerDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerDiameter: ");
        ImpellerDiameter.ToString(__sb, true);
      }
      if (ImpellerDrawingNumber != null && __isset.ImpellerDrawingNumber) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerDrawingNumber: ");
        ImpellerDrawingNumber.ToString(__sb, true);
      }
      if (InstallationType != null && __isset.InstallationType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InstallationType: ");
        InstallationType.ToString(__sb, true);
      }
      if (__isset.MaxVoltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxVoltage: ");
        MaxVoltage.ToString(__sb, true);
      }
      if (__isset.MinVoltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MinVoltage: ");
        MinVoltage.ToString(__sb, true);
      }
      if (MotorDenomination != null && __isset.MotorDenomination) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorDenomination: ");
        MotorDenomination.ToString(__sb, true);
      }
      if (__isset.NoOfPhases) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NoOfPhases: ");
        NoOfPhases.ToString(__sb, true);
      }
      if (__isset.NoOfPoles) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NoOfPoles: ");
        NoOfPoles.ToString(__sb, true);
      }
      if (__isset.ProductConfigurationId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ProductConfigurationId: ");
        ProductConfigurationId.ToString(__sb, true);
      }
      if (__isset.RatedCurrentAtMaxVoltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedCurrentAtMaxVoltage: ");
        RatedCurrentAtMaxVoltage.ToString(__sb, true);
      }
      if (__isset.RatedCurrentAtMinVoltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedCurrentAtMinVoltage: ");
        RatedCurrentAtMinVoltage.ToString(__sb, true);
      }
      if (__isset.RatedInputPower) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedInputPower: ");
        RatedInputPower.ToString(__sb, true);
      }
      if (__isset.RatedPower) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RatedPower: ");
        RatedPower.ToString(__sb, true);
      }
      if (__isset.SealTorque) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SealTorque: ");
        SealTorque.ToString(__sb, true);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
