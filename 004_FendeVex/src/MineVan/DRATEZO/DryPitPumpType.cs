/*
 * Holds one pump record and moves it to and from a Thrift protocol stream. The record has two text
 * fields, two 32-bit integers, a flag, two doubles and three nested OptionalPart records. Every
 * property setter also raises a matching flag in __isset. ReadAsync fills properties as it decodes
 * fields, so those flags then show which fields were present in the input. WriteAsync, Equals,
 * GetHashCode and ToString all consult the same flags, so a field that was never assigned is left
 * out of the output, ignored when comparing and skipped when hashing.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using System.Text;


#pragma warning disable

using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace MineVan.DRATEZO
{
  /// <summary>
  /// Field IDs 1 to 10 tie each property to its slot on the wire; ReadAsync and WriteAsync must
  /// agree on both the ID and the TType of each field.
  /// </summary>
  public class DryPitPumpType : TBase, TUnionBase
  {
    /// <summary>
    /// Writing these backing fields directly does not raise the __isset flags, so such a value
    /// would be ignored by WriteAsync, Equals, GetHashCode and ToString.
    /// </summary>
    private string _DrawingNo;
    private string _SalesId1;
    private int _Issue;
    private int _MaxStartsPerHour;
    private bool _Alternating;
    private double _DesignFlow;
    private double _NpshrMax;
    private OptionalPart _SuctionValve;
    private OptionalPart _CheckValve;
    private OptionalPart _Discharge;

    public string DrawingNo
    {
      get
      {
        return _DrawingNo;
      }
      set
      {
        // The flag is raised even when the value is null; WriteAsync and ToString then still omit
        // the field because they also test for null, but Equals treats it as set.
        __isset.DrawingNo = true;
        this._DrawingNo = value;
      }
    }

    public string SalesId1
    {
      get
      {
        return _SalesId1;
      }
      set
      {
        __isset.SalesId1 = true;
        this._SalesId1 = value;
      }
    }

    public int Issue
    {
      get
      {
        return _Issue;
      }
      set
      {
        __isset.Issue = true;
        this._Issue = value;
      }
    }

    public int MaxStartsPerHour
    {
      get
      {
        return _MaxStartsPerHour;
      }
      set
      {
        __isset.MaxStartsPerHour = true;
        this._MaxStartsPerHour = value;
      }
    }

    public bool Alternating
    {
      get
      {
        return _Alternating;
      }
      set
      {
        __isset.Alternating = true;
        this._Alternating = value;
      }
    }

    public double DesignFlow
    {
      get
      {
        return _DesignFlow;
      }
      set
      {
        __isset.DesignFlow = true;
        this._DesignFlow = value;
      }
    }

    public double NpshrMax
    {
      get
      {
        return _NpshrMax;
      }
      set
      {
        __isset.NpshrMax = true;
        this._NpshrMax = value;
      }
    }

    public OptionalPart SuctionValve
    {
      get
      {
        return _SuctionValve;
      }
      set
      {
        __isset.SuctionValve = true;
        this._SuctionValve = value;
      }
    }

    public OptionalPart CheckValve
    {
      get
      {
        return _CheckValve;
      }
      set
      {
        __isset.CheckValve = true;
        this._CheckValve = value;
      }
    }

    public OptionalPart Discharge
    {
      get
      {
        return _Discharge;
      }
      set
      {
        __isset.Discharge = true;
        this._Discharge = value;
      }
    }


    /// <summary>
    /// A public struct field, so callers can clear a flag (for example __isset.Issue = false) to
    /// drop a value from output and comparison without touching the value itself.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// One flag per property; all start false, so a new instance writes nothing but the stop
    /// marker.
    /// </summary>
    public struct Isset
    {
      public bool DrawingNo;
      public bool SalesId1;
      public bool Issue;
      public bool MaxStartsPerHour;
      public bool Alternating;
      public bool DesignFlow;
      public bool NpshrMax;
      public bool SuctionValve;
      public bool CheckValve;
      public bool Discharge;
    }

    /// <summary>
    /// Leaves every flag false, the strings and nested parts null and the numbers at zero.
    /// </summary>
    public DryPitPumpType()
    {
    }
    
    /// <summary>
    /// Decodes one struct from iprot, assigning each recognised field through its property so its
    /// __isset flag is raised. Fields absent from the input are not reset, so reading into a reused
    /// instance keeps their earlier values and flags.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Each nested struct read adds a level, so the protocol can reject input nested too deeply;
      // the finally block restores the depth even if a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The Stop marker ends the field list; fields may arrive in any order, since each one is
          // dispatched by its ID.
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A known ID that arrives with an unexpected wire type is skipped rather than
              // misread, and the property and its flag stay as they were.
              if (field.Type == TType.String) {
                DrawingNo = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SalesId1 = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                Issue = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                MaxStartsPerHour = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                Alternating = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.Double) {
                DesignFlow = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.Double) {
                NpshrMax = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.Struct) {
                // A fresh OptionalPart replaces any existing one before it decodes itself from the
                // same protocol.
                SuctionValve = new OptionalPart();
                await SuctionValve.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.Struct) {
                CheckValve = new OptionalPart();
                await CheckValve.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.Struct) {
                Discharge = new OptionalPart();
                await Discharge.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are skipped whole, so input that carries extra fields still reads.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Every field, whether read or skipped, is closed before the next field header is read.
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
    /// Encodes the set fields in ID order, from 1 to 10, then the stop marker and the struct end,
    /// with the same recursion-depth bookkeeping as ReadAsync.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("DryPitPumpType");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField instance is reused; each block overwrites its name, type and ID before
        // writing its header.
        var field = new TField();
        // Reference-typed fields need both a raised flag and a non-null value before they are
        // written.
        if (DrawingNo != null && __isset.DrawingNo) {
          field.Name = "DrawingNo";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DrawingNo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SalesId1 != null && __isset.SalesId1) {
          field.Name = "SalesId1";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesId1, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Value-typed fields depend only on the flag, so an Issue set to 0 is still written, while
        // an Issue never assigned is not.
        if (__isset.Issue) {
          field.Name = "Issue";
          field.Type = TType.I32;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Issue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxStartsPerHour) {
          field.Name = "MaxStartsPerHour";
          field.Type = TType.I32;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(MaxStartsPerHour, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Alternating) {
          field.Name = "Alternating";
          field.Type = TType.Bool;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(Alternating, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.DesignFlow) {
          field.Name = "DesignFlow";
          field.Type = TType.Double;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DesignFlow, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NpshrMax) {
          field.Name = "NpshrMax";
          field.Type = TType.Double;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(NpshrMax, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SuctionValve != null && __isset.SuctionValve) {
          field.Name = "SuctionValve";
          field.Type = TType.Struct;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await SuctionValve.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (CheckValve != null && __isset.CheckValve) {
          field.Name = "CheckValve";
          field.Type = TType.Struct;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await CheckValve.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Discharge != null && __isset.Discharge) {
          field.Name = "Discharge";
          field.Type = TType.Struct;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Discharge.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends ReadAsync's loop on the receiving side.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when, for each field, both have the same flag and, if it is set,
    /// equal values; values behind cleared flags are ignored. Any object that is not a
    /// DryPitPumpType, including null, compares unequal.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as DryPitPumpType;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // System.Object.Equals returns true for two nulls and delegates to each type's Equals, so
      // the nested OptionalPart parts are compared by their own Equals and two NaN doubles compare
      // equal.
      return ((__isset.DrawingNo == other.__isset.DrawingNo) && ((!__isset.DrawingNo) || (System.Object.Equals(DrawingNo, other.DrawingNo))))
        && ((__isset.SalesId1 == other.__isset.SalesId1) && ((!__isset.SalesId1) || (System.Object.Equals(SalesId1, other.SalesId1))))
        && ((__isset.Issue == other.__isset.Issue) && ((!__isset.Issue) || (System.Object.Equals(Issue, other.Issue))))
        && ((__isset.MaxStartsPerHour == other.__isset.MaxStartsPerHour) && ((!__isset.MaxStartsPerHour) || (System.Object.Equals(MaxStartsPerHour, other.MaxStartsPerHour))))
        && ((__isset.Alternating == other.__isset.Alternating) && ((!__isset.Alternating) || (System.Object.Equals(Alternating, other.Alternating))))
        && ((__isset.DesignFlow == other.__isset.DesignFlow) && ((!__isset.DesignFlow) || (System.Object.Equals(DesignFlow, other.DesignFlow))))
        && ((__isset.NpshrMax == other.__isset.NpshrMax) && ((!__isset.NpshrMax) || (System.Object.Equals(NpshrMax, other.NpshrMax))))
        && ((__isset.SuctionValve == other.__isset.SuctionValve) && ((!__isset.SuctionValve) || (System.Object.Equals(SuctionValve, other.SuctionValve))))
        && ((__isset.CheckValve == other.__isset.CheckValve) && ((!__isset.CheckValve) || (System.Object.Equals(CheckValve, other.CheckValve))))
        && ((__isset.Discharge == other.__isset.Discharge) && ((!__isset.Discharge) || (System.Object.Equals(Discharge, other.Discharge))));
    }

    /// <summary>
    /// Starts from 157, then for each set field, in ID order, multiplies by 397 and adds that
    /// field's hash. Unchecked arithmetic lets the product wrap instead of throwing. Example: if
    /// only Issue = 5 is set, the result is 157 * 397 + 5 = 62334.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        // Fields with cleared flags are skipped, matching Equals, so equal instances give equal
        // hashes; a set but null reference adds 0.
        if (__isset.DrawingNo)
          hashcode = (hashcode * 397) + (DrawingNo?.GetHashCode() ?? 0);
        if (__isset.SalesId1)
          hashcode = (hashcode * 397) + (SalesId1?.GetHashCode() ?? 0);
        if (__isset.Issue)
          hashcode = (hashcode * 397) + Issue.GetHashCode();
        if (__isset.MaxStartsPerHour)
          hashcode = (hashcode * 397) + MaxStartsPerHour.GetHashCode();
        if (__isset.Alternating)
          hashcode = (hashcode * 397) + Alternating.GetHashCode();
        if (__isset.DesignFlow)
          hashcode = (hashcode * 397) + DesignFlow.GetHashCode();
        if (__isset.NpshrMax)
          hashcode = (hashcode * 397) + NpshrMax.GetHashCode();
        if (__isset.SuctionValve)
          hashcode = (hashcode * 397) + (SuctionValve?.GetHashCode() ?? 0);
        if (__isset.CheckValve)
          hashcode = (hashcode * 397) + (CheckValve?.GetHashCode() ?? 0);
        if (__isset.Discharge)
          hashcode = (hashcode * 397) + (Discharge?.GetHashCode() ?? 0);
      }
      return hashcode;
    }

    /// <summary>
    /// Lists the set, non-null fields in ID order as "Name: value" pairs separated by commas; with
    /// no field set the result is "DryPitPumpType()".
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("DryPitPumpType(");
      // Stays true until the first field is appended, so the separator goes only between entries.
      bool __first = true;
      if (DrawingNo != null && __isset.DrawingNo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrawingNo: ");
        // This ToString overload takes the StringBuilder and appends the value's text to it,
        // instead of returning a new string.
        DrawingNo.ToString(__sb);
      }
      if (SalesId1 != null && __isset.SalesId1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SalesId1: ");
        SalesId1.ToString(__sb);
      }
      if (__isset.Issue) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Issue: ");
        Issue.ToString(__sb);
      }
      if (__isset.MaxStartsPerHour) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxStartsPerHour: ");
        MaxStartsPerHour.ToString(__sb);
      }
      if (__isset.Alternating) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Alternating: ");
        Alternating.ToString(__sb);
      }
      if (__isset.DesignFlow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DesignFlow: ");
        DesignFlow.ToString(__sb);
      }
      if (__isset.NpshrMax) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NpshrMax: ");
        NpshrMax.ToString(__sb);
      }
      if (SuctionValve != null && __isset.SuctionValve) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SuctionValve: ");
        SuctionValve.ToString(__sb);
      }
      if (CheckValve != null && __isset.CheckValve) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CheckValve: ");
        CheckValve.ToString(__sb);
      }
      if (Discharge != null && __isset.Discharge) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Discharge: ");
        Discharge.ToString(__sb);
      }
      // The closing parenthesis is appended even when no fields were listed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
