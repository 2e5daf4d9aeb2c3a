/*
 * Holds ten optional values (strings, doubles and one bool) and moves them to and from a Thrift
 * protocol as a struct with field IDs 1 through 10. Each property setter raises a matching flag in
 * __isset. Those flags, not the values, decide what WriteAsync emits, what Equals compares, what
 * GetHashCode mixes in and what ToString prints. ReadAsync fills the object through the same
 * setters, so a value read from the wire is flagged exactly as if a caller had assigned it. String
 * fields must also be non-null to be written, hashed or printed, while double and bool fields need
 * only their flag.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.ServiceModel;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;

namespace MineVan.DPGuarantee
{
  /// <summary>
  /// Implements the Thrift struct contract so an instance can be read, written and compared alone
  /// or nested inside another struct, as DutyPointRequest does.
  /// </summary>
  public class DutyPointData : TBase, TUnionBase
  {
    /// <summary>
    /// Backing fields start at their defaults (null, 0.0 or false), so a default value looks the
    /// same as an assigned one except through __isset.
    /// </summary>
    private string _dpAcceptanceGrade;
    private bool _dpCanMove;
    private string _dpGrade;
    private double _dpH;
    private string _dpOptionalGuarantee;
    private double _dpQ;
    private double _dpRPM;
    private double _dpRatedShaftPower;
    private string _dpStandard;
    private double _dpStaticHead;

    public string DpAcceptanceGrade
    {
      get
      {
        return _dpAcceptanceGrade;
      }
      set
      {
        // Assigning null still marks the field set. WriteAsync and ToString then skip it, but
        // Equals treats it as present, so a null-assigned object does not equal a never-assigned
        // one.
        __isset.dpAcceptanceGrade = true;
        this._dpAcceptanceGrade = value;
      }
    }

    public bool DpCanMove
    {
      get
      {
        return _dpCanMove;
      }
      set
      {
        // The bool has no null state, so its flag alone decides whether a false value is sent or
        // the field is left out.
        __isset.dpCanMove = true;
        this._dpCanMove = value;
      }
    }

    public string DpGrade
    {
      get
      {
        return _dpGrade;
      }
      set
      {
        __isset.dpGrade = true;
        this._dpGrade = value;
      }
    }

    public double DpH
    {
      get
      {
        return _dpH;
      }
      set
      {
        __isset.dpH = true;
        this._dpH = value;
      }
    }

    public string DpOptionalGuarantee
    {
      get
      {
        return _dpOptionalGuarantee;
      }
      set
      {
        __isset.dpOptionalGuarantee = true;
        this._dpOptionalGuarantee = value;
      }
    }

    public double DpQ
    {
      get
      {
        return _dpQ;
      }
      set
      {
        __isset.dpQ = true;
        this._dpQ = value;
      }
    }

    public double DpRPM
    {
      get
      {
        return _dpRPM;
      }
      set
      {
        __isset.dpRPM = true;
        this._dpRPM = value;
      }
    }

    public double DpRatedShaftPower
    {
      get
      {
        return _dpRatedShaftPower;
      }
      set
      {
        __isset.dpRatedShaftPower = true;
        this._dpRatedShaftPower = value;
      }
    }

    public string DpStandard
    {
      get
      {
        return _dpStandard;
      }
      set
      {
        __isset.dpStandard = true;
        this._dpStandard = value;
      }
    }

    public double DpStaticHead
    {
      get
      {
        return _dpStaticHead;
      }
      set
      {
        __isset.dpStaticHead = true;
        this._dpStaticHead = value;
      }
    }


    /// <summary>
    /// A public field rather than a property, so callers can clear one flag in place
    /// (obj.__isset.dpQ = false) to drop a field from writes and comparisons without touching its
    /// stored value. No method here lowers a flag; only the setters raise them.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool dpAcceptanceGrade;
      public bool dpCanMove;
      public bool dpGrade;
      public bool dpH;
      public bool dpOptionalGuarantee;
      public bool dpQ;
      public bool dpRPM;
      public bool dpRatedShaftPower;
      public bool dpStandard;
      public bool dpStaticHead;
    }

    /// <summary>
    /// Leaves every flag false, so a fresh instance writes only the struct framing and stop marker,
    /// and it equals any other fresh instance.
    /// </summary>
    public DutyPointData()
    {
    }

    /// <summary>
    /// Reads field headers until the Stop marker and dispatches on field ID. A known ID whose wire
    /// type differs, and any unknown ID, is skipped and leaves the property untouched. Fields
    /// absent from the stream keep whatever this instance already held, so reusing an object across
    /// reads can mix old and new data. A repeated ID overwrites the earlier value.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Raises the protocol's nesting count, which Thrift checks against its recursion limit. The
      // finally block lowers it again even when reading throws, so the count stays balanced for
      // the caller.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // Stop carries no field body, so the loop ends here and only the struct end remains to
          // be read.
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // Reads the value only if the wire type matches the expected one; otherwise the
              // bytes are consumed by SkipAsync so the stream stays aligned for the next header.
              if (field.Type == TType.String) {
                DpAcceptanceGrade = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.Bool) {
                DpCanMove = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                DpGrade = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.Double) {
                DpH = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                DpOptionalGuarantee = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.Double) {
                DpQ = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.Double) {
                DpRPM = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.Double) {
                DpRatedShaftPower = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.String) {
                DpStandard = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.Double) {
                DpStaticHead = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Skipping unknown IDs lets this reader accept data from senders that have extra
            // fields.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Each field, whether read or skipped, is closed before the next header is read.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes only flagged fields, in ascending ID order, reusing one TField for every header. The
    /// name is carried for protocols that use it, while the ID and type are what ReadAsync matches
    /// on.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("DutyPointData");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        // Null strings are left out even when flagged, so a caller's null arrives as an unset
        // field on the reading side.
        if (DpAcceptanceGrade != null && __isset.dpAcceptanceGrade)
        {
          field.Name = "dpAcceptanceGrade";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DpAcceptanceGrade, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Value types need no null check, so flagged defaults such as false or 0.0 are still sent.
        if (__isset.dpCanMove)
        {
          field.Name = "dpCanMove";
          field.Type = TType.Bool;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(DpCanMove, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DpGrade != null && __isset.dpGrade)
        {
          field.Name = "dpGrade";
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DpGrade, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.dpH)
        {
          field.Name = "dpH";
          field.Type = TType.Double;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DpH, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DpOptionalGuarantee != null && __isset.dpOptionalGuarantee)
        {
          field.Name = "dpOptionalGuarantee";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DpOptionalGuarantee, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.dpQ)
        {
          field.Name = "dpQ";
          field.Type = TType.Double;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DpQ, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.dpRPM)
        {
          field.Name = "dpRPM";
          field.Type = TType.Double;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DpRPM, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.dpRatedShaftPower)
        {
          field.Name = "dpRatedShaftPower";
          field.Type = TType.Double;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DpRatedShaftPower, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DpStandard != null && __isset.dpStandard)
        {
          field.Name = "dpStandard";
          field.Type = TType.String;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DpStandard, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.dpStaticHead)
        {
          field.Name = "dpStaticHead";
          field.Type = TType.Double;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DpStaticHead, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker ends the reader's loop; without it ReadAsync would go on to treat the
        // following bytes as more fields.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when every field has the same flag and, where flagged, the same
    /// value. Values behind unset flags are ignored. Doubles go through Object.Equals, which calls
    /// double.Equals, so NaN equals NaN here.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as DutyPointData;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.dpAcceptanceGrade == other.__isset.dpAcceptanceGrade) && ((!__isset.dpAcceptanceGrade) || (System.Object.Equals(DpAcceptanceGrade, other.DpAcceptanceGrade))))
        && ((__isset.dpCanMove == other.__isset.dpCanMove) && ((!__isset.dpCanMove) || (System.Object.Equals(DpCanMove, other.DpCanMove))))
        && ((__isset.dpGrade == other.__isset.dpGrade) && ((!__isset.dpGrade) || (System.Object.Equals(DpGrade, other.DpGrade))))
        && ((__isset.dpH == other.__isset.dpH) && ((!__isset.dpH) || (System.Object.Equals(DpH, other.DpH))))
        && ((__isset.dpOptionalGuarantee == other.__isset.dpOptionalGuarantee) && ((!__isset.dpOptionalGuarantee) || (System.Object.Equals(DpOptionalGuarantee, other.DpOptionalGuarantee))))
        && ((__isset.dpQ == other.__isset.dpQ) && ((!__isset.dpQ) || (System.Object.Equals(DpQ, other.DpQ))))
        && ((__isset.dpRPM == other.__isset.dpRPM) && ((!__isset.dpRPM) || (System.Object.Equals(DpRPM, other.DpRPM))))
        && ((__isset.dpRatedShaftPower == other.__isset.dpRatedShaftPower) && ((!__isset.dpRatedShaftPower) || (System.Object.Equals(DpRatedShaftPower, other.DpRatedShaftPower))))
        && ((__isset.dpStandard == other.__isset.dpStandard) && ((!__isset.dpStandard) || (System.Object.Equals(DpStandard, other.DpStandard))))
        && ((__isset.dpStaticHead == other.__isset.dpStaticHead) && ((!__isset.dpStaticHead) || (System.Object.Equals(DpStaticHead, other.DpStaticHead))));
    }

    /// <summary>
    /// Starts at 157 and, for each flagged non-null field in ID order, multiplies by 397 and adds
    /// that field's hash, wrapping on overflow inside unchecked. With only DpCanMove = true set,
    /// the result is 157 * 397 + 1 = 62330. With nothing set, it is 157.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if((DpAcceptanceGrade != null) && (__isset.dpAcceptanceGrade))
        {
          hashcode = (hashcode * 397) + DpAcceptanceGrade.GetHashCode();
        }
        if((__isset.dpCanMove))
        {
          hashcode = (hashcode * 397) + DpCanMove.GetHashCode();
        }
        if((DpGrade != null) && (__isset.dpGrade))
        {
          hashcode = (hashcode * 397) + DpGrade.GetHashCode();
        }
        if((__isset.dpH))
        {
          hashcode = (hashcode * 397) + DpH.GetHashCode();
        }
        if((DpOptionalGuarantee != null) && (__isset.dpOptionalGuarantee))
        {
          hashcode = (hashcode * 397) + DpOptionalGuarantee.GetHashCode();
        }
        if((__isset.dpQ))
        {
          hashcode = (hashcode * 397) + DpQ.GetHashCode();
        }
        if((__isset.dpRPM))
        {
          hashcode = (hashcode * 397) + DpRPM.GetHashCode();
        }
        if((__isset.dpRatedShaftPower))
        {
          hashcode = (hashcode * 397) + DpRatedShaftPower.GetHashCode();
        }
        if((DpStandard != null) && (__isset.dpStandard))
        {
          hashcode = (hashcode * 397) + DpStandard.GetHashCode();
        }
        if((__isset.dpStaticHead))
        {
          hashcode = (hashcode * 397) + DpStaticHead.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Lists flagged non-null fields as "Name: value" in ID order. __first suppresses the separator
    /// before the first entry, so an object with nothing set prints "DutyPointData()".
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("DutyPointData(");
      bool __first = true;
      if (DpAcceptanceGrade != null && __isset.dpAcceptanceGrade)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpAcceptanceGrade: ");
        // Appends the value into the same builder instead of building a separate string per field.
        DpAcceptanceGrade.ToString(__sb);
      }
      if (__isset.dpCanMove)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpCanMove: ");
        DpCanMove.ToString(__sb);
      }
      if (DpGrade != null && __isset.dpGrade)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpGrade: ");
        DpGrade.ToString(__sb);
      }
      if (__isset.dpH)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpH: ");
        DpH.ToString(__sb);
      }
      if (DpOptionalGuarantee != null && __isset.dpOptionalGuarantee)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpOptionalGuarantee: ");
        DpOptionalGuarantee.ToString(__sb);
      }
      if (__isset.dpQ)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpQ: ");
        DpQ.ToString(__sb);
      }
      if (__isset.dpRPM)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpRPM: ");
        DpRPM.ToString(__sb);
      }
      if (__isset.dpRatedShaftPower)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpRatedShaftPower: ");
        DpRatedShaftPower.ToString(__sb);
      }
      if (DpStandard != null && __isset.dpStandard)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpStandard: ");
        DpStandard.ToString(__sb);
      }
      if (__isset.dpStaticHead)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DpStaticHead: ");
        DpStaticHead.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }

}
