/*
 * Holds eleven optional request values (doubles, an int, two strings, two lists of doubles and a
 * list of Unit) and moves them to and from a Thrift protocol. Each property setter records
 * presence in __isset. ReadAsync fills fields through those setters, so every field that arrives
 * intact is marked set. WriteAsync, Equals, GetHashCode and ToString all consult the same flags to
 * decide which fields exist. Unit elements are read and written by their own ReadAsync and
 * WriteAsync, nested inside this struct's recursion-depth bracket, and XmlSerializer sees the
 * flags only for the three list properties.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;

namespace MineVan.EnergyAnalysisV2
{
  /// <summary>
  /// Field IDs 1 to 11 and their TTypes in ReadAsync and WriteAsync form the wire contract;
  /// renumbering a field or changing its type breaks exchange with peers using the old layout,
  /// because the reader skips a field whose type does not match instead of converting it.
  /// </summary>
  public class RequestBase : TBase, TUnionBase
  {
    /// <summary>
    /// Backing fields default to 0, 0.0 or null until assigned, and such a default is
    /// indistinguishable from an explicit zero except through __isset.
    /// </summary>
    private double _designFlow;
    private List<double> _DurationFlow;
    private List<double> _DurationPercentage;
    private string _language;
    private double _netFrequency;
    private int _numberOfPumps;
    private string _pumpName;
    private double _staticHead;
    private double _systemCurveFlow;
    private double _systemCurveHead;
    private List<Unit> _units;

    /// <summary>
    /// Presence flags, one per field, are set by the property setters and never cleared by any code
    /// here; because the struct is a public field, a caller can clear a flag directly to drop that
    /// field from WriteAsync, Equals and GetHashCode without touching its value.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool designFlow;
      public bool DurationFlow;
      public bool DurationPercentage;
      public bool language;
      public bool netFrequency;
      public bool numberOfPumps;
      public bool pumpName;
      public bool staticHead;
      public bool systemCurveFlow;
      public bool systemCurveHead;
      public bool units;
    }

    /// <summary>
    /// Leaves every flag false, so a fresh instance writes only the stop marker and equals any
    /// other fresh instance.
    /// </summary>
    public RequestBase() {
    }

    public double DesignFlow
    {
      get
      {
        return _designFlow;
      }
      set
      {
        // Assigning any value, including 0.0, marks the field present, so it is written even when
        // it equals the default.
        __isset.designFlow = true;
        this._designFlow = value;
      }
    }

    public List<double> DurationFlow
    {
      get
      {
        return _DurationFlow;
      }
      set
      {
        // The list is stored by reference, not copied, so later changes to the caller's list show
        // up in what WriteAsync emits.
        __isset.DurationFlow = true;
        this._DurationFlow = value;
      }
    }

    public List<double> DurationPercentage
    {
      get
      {
        return _DurationPercentage;
      }
      set
      {
        __isset.DurationPercentage = true;
        this._DurationPercentage = value;
      }
    }

    public string Language
    {
      get
      {
        return _language;
      }
      set
      {
        // Assigning null still sets the flag; WriteAsync and ToString then skip the field through
        // their null checks, while Equals treats two such instances as equal.
        __isset.language = true;
        this._language = value;
      }
    }

    public double NetFrequency
    {
      get
      {
        return _netFrequency;
      }
      set
      {
        __isset.netFrequency = true;
        this._netFrequency = value;
      }
    }

    public int NumberOfPumps
    {
      get
      {
        return _numberOfPumps;
      }
      set
      {
        // No range check: zero or negative counts are accepted and serialized as given.
        __isset.numberOfPumps = true;
        this._numberOfPumps = value;
      }
    }

    public string PumpName
    {
      get
      {
        return _pumpName;
      }
      set
      {
        __isset.pumpName = true;
        this._pumpName = value;
      }
    }

    public double StaticHead
    {
      get
      {
        return _staticHead;
      }
      set
      {
        __isset.staticHead = true;
        this._staticHead = value;
      }
    }

    public double SystemCurveFlow
    {
      get
      {
        return _systemCurveFlow;
      }
      set
      {
        __isset.systemCurveFlow = true;
        this._systemCurveFlow = value;
      }
    }

    public double SystemCurveHead
    {
      get
      {
        return _systemCurveHead;
      }
      set
      {
        __isset.systemCurveHead = true;
        this._systemCurveHead = value;
      }
    }

    public List<Unit> Units
    {
      get
      {
        return _units;
      }
      set
      {
        __isset.units = true;
        // As with the other lists, the caller's list object itself is kept, so adding Units
        // afterwards changes what is written.
        this._units = value;
      }
    }
    #region XmlSerializer support

    /// <summary>
    /// XmlSerializer calls a ShouldSerializeX method by naming convention to decide whether to emit
    /// property X; only the three list properties have one, so XmlSerializer emits the scalar and
    /// string properties regardless of their flags.
    /// </summary>
    public bool ShouldSerializeDurationFlow()
    {
      return __isset.DurationFlow;
    }

    public bool ShouldSerializeDurationPercentage()
    {
      return __isset.DurationPercentage;
    }

    public bool ShouldSerializeUnits()
    {
      return __isset.units;
    }

    #endregion XmlSerializer support

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // The depth counter is raised before reading and lowered in finally, so a nested Unit read
      // or a thrown exception still leaves the protocol's depth balanced.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Fields may arrive in any order and may repeat; a repeated ID simply overwrites the
        // earlier value, and the loop ends only on a Stop field.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }
          // Each case checks the wire type before reading, and a known ID with a different type is
          // skipped, leaving the previous value and its flag untouched. Fields absent from the
          // stream also keep whatever this instance held before, since nothing here resets them.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Double) {
                DesignFlow = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.List) {
                {
                  // The element type in the list header is not checked; each element is read as a
                  // double. The new list is sized to the declared count, so a count of 0 yields an
                  // empty but set list.
                  TList _list0 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Assigning through the property marks the field set before any element is
                  // added, and replaces any earlier list rather than appending to it.
                  DurationFlow = new List<double>(_list0.Count);
                  for(int _i1 = 0; _i1 < _list0.Count; ++_i1)
                  {
                    double _elem2;
                    _elem2 = await iprot.ReadDoubleAsync(cancellationToken);
                    DurationFlow.Add(_elem2);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.List) {
                {
                  TList _list3 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same pattern as field 2: a fresh list replaces the old one, so percentages
                  // from an earlier read never mix with new ones.
                  DurationPercentage = new List<double>(_list3.Count);
                  for(int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    double _elem5;
                    _elem5 = await iprot.ReadDoubleAsync(cancellationToken);
                    DurationPercentage.Add(_elem5);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                Language = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Double) {
                NetFrequency = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                NumberOfPumps = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                PumpName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.Double) {
                StaticHead = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.Double) {
                SystemCurveFlow = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.Double) {
                SystemCurveHead = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.List) {
                {
                  TList _list6 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Each Unit is a fresh instance that reads its own struct from the same
                  // protocol, nested within this method's depth bracket.
                  Units = new List<Unit>(_list6.Count);
                  for(int _i7 = 0; _i7 < _list6.Count; ++_i7)
                  {
                    Unit _elem8;
                    _elem8 = new Unit();
                    await _elem8.ReadAsync(iprot, cancellationToken);
                    Units.Add(_elem8);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs, such as a field 12 sent by a peer with a larger layout, are skipped by
            // type so the reader stays aligned with the stream.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          // Closes every field, whether it was read or skipped, keeping begin and end calls
          // paired.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // As in ReadAsync, the depth counter is released in finally, so a failing Unit write cannot
      // leave it raised.
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("RequestBase");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // A single TField is reused, with its name, type and ID overwritten before each field is
        // begun; fields go out in ID order 1 to 11.
        var field = new TField();
        // Value-typed fields need only the flag, so DesignFlow set to 0.0 is written; the
        // reference-typed fields below also require a non-null value.
        if (__isset.designFlow) {
          field.Name = "designFlow";
          field.Type = TType.Double;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DesignFlow, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // For example, DurationFlow = [10.0, 20.0] writes a list header of type Double and count
        // 2, then the two doubles; an empty but set list writes a header with count 0 and no
        // elements.
        if (DurationFlow != null && __isset.DurationFlow) {
          field.Name = "DurationFlow";
          field.Type = TType.List;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new TList(TType.Double, DurationFlow.Count), cancellationToken);
          foreach (double _iter9 in DurationFlow)
          {
            await oprot.WriteDoubleAsync(_iter9, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DurationPercentage != null && __isset.DurationPercentage) {
          field.Name = "DurationPercentage";
          field.Type = TType.List;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new TList(TType.Double, DurationPercentage.Count), cancellationToken);
          foreach (double _iter10 in DurationPercentage)
          {
            await oprot.WriteDoubleAsync(_iter10, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Language != null && __isset.language) {
          field.Name = "language";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Language, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.netFrequency) {
          field.Name = "netFrequency";
          field.Type = TType.Double;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(NetFrequency, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.numberOfPumps) {
          field.Name = "numberOfPumps";
          field.Type = TType.I32;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NumberOfPumps, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PumpName != null && __isset.pumpName) {
          field.Name = "pumpName";
          field.Type = TType.String;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(PumpName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.staticHead) {
          field.Name = "staticHead";
          field.Type = TType.Double;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(StaticHead, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.systemCurveFlow) {
          field.Name = "systemCurveFlow";
          field.Type = TType.Double;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(SystemCurveFlow, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.systemCurveHead) {
          field.Name = "systemCurveHead";
          field.Type = TType.Double;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(SystemCurveHead, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // A set but null Units list is left out entirely, the same as an unset one.
        if (Units != null && __isset.units) {
          field.Name = "units";
          field.Type = TType.List;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The header announces struct elements and the list's current count; each Unit then
          // writes its own struct, and a null element throws NullReferenceException at that call
          // after earlier fields have already been written.
          await oprot.WriteListBeginAsync(new TList(TType.Struct, Units.Count), cancellationToken);
          foreach (Unit _iter11 in Units)
          {
            await _iter11.WriteAsync(oprot, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker ends the reader's loop in ReadAsync; without it the reader would go on
        // consuming whatever follows in the stream.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when every field has the same flag and, where set, the same value;
    /// values behind a cleared flag are ignored. Doubles go through Object.Equals, which uses
    /// Double.Equals, so NaN equals NaN. Lists are compared through TCollections.Equals rather than
    /// by List reference equality.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as RequestBase;
      // Anything that is not a RequestBase, including null, is unequal; an instance of a subclass
      // passes the cast.
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.designFlow == other.__isset.designFlow) && ((!__isset.designFlow) || (System.Object.Equals(DesignFlow, other.DesignFlow))))
        && ((__isset.DurationFlow == other.__isset.DurationFlow) && ((!__isset.DurationFlow) || (TCollections.Equals(DurationFlow, other.DurationFlow))))
        && ((__isset.DurationPercentage == other.__isset.DurationPercentage) && ((!__isset.DurationPercentage) || (TCollections.Equals(DurationPercentage, other.DurationPercentage))))
        && ((__isset.language == other.__isset.language) && ((!__isset.language) || (System.Object.Equals(Language, other.Language))))
        && ((__isset.netFrequency == other.__isset.netFrequency) && ((!__isset.netFrequency) || (System.Object.Equals(NetFrequency, other.NetFrequency))))
        && ((__isset.numberOfPumps == other.__isset.numberOfPumps) && ((!__isset.numberOfPumps) || (System.Object.Equals(NumberOfPumps, other.NumberOfPumps))))
        && ((__isset.pumpName == other.__isset.pumpName) && ((!__isset.pumpName) || (System.Object.Equals(PumpName, other.PumpName))))
        && ((__isset.staticHead == other.__isset.staticHead) && ((!__isset.staticHead) || (System.Object.Equals(StaticHead, other.StaticHead))))
        && ((__isset.systemCurveFlow == other.__isset.systemCurveFlow) && ((!__isset.systemCurveFlow) || (System.Object.Equals(SystemCurveFlow, other.SystemCurveFlow))))
        && ((__isset.systemCurveHead == other.__isset.systemCurveHead) && ((!__isset.systemCurveHead) || (System.Object.Equals(SystemCurveHead, other.SystemCurveHead))))
        && ((__isset.units == other.__isset.units) && ((!__isset.units) || (TCollections.Equals(Units, other.Units))));
    }

    /// <summary>
    /// Mixes each set field into a running value seeded with 157 and multiplied by 397 per step,
    /// wrapping on overflow inside unchecked. Example: with only NumberOfPumps = 3 set, 157 * 397 +
    /// 3 = 62332. Unset fields add nothing, matching Equals, so equal instances hash alike; field
    /// order changes the result.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        int hashcode = 157;
        if(__isset.designFlow) {
          hashcode = (hashcode * 397) + DesignFlow.GetHashCode();
        }
        if(__isset.DurationFlow) {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(DurationFlow);
        }
        if(__isset.DurationPercentage) {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(DurationPercentage);
        }
        // A set but null string is skipped instead of dereferenced; two instances with Language
        // set to null still hash alike and compare equal.
        if((Language != null) && __isset.language) {
          hashcode = (hashcode * 397) + Language.GetHashCode();
        }
        if(__isset.netFrequency) {
          hashcode = (hashcode * 397) + NetFrequency.GetHashCode();
        }
        if(__isset.numberOfPumps) {
          hashcode = (hashcode * 397) + NumberOfPumps.GetHashCode();
        }
        if((PumpName != null) && __isset.pumpName) {
          hashcode = (hashcode * 397) + PumpName.GetHashCode();
        }
        if(__isset.staticHead) {
          hashcode = (hashcode * 397) + StaticHead.GetHashCode();
        }
        if(__isset.systemCurveFlow) {
          hashcode = (hashcode * 397) + SystemCurveFlow.GetHashCode();
        }
        if(__isset.systemCurveHead) {
          hashcode = (hashcode * 397) + SystemCurveHead.GetHashCode();
        }
        if(__isset.units) {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Units);
        }
        return hashcode;
      }
    }

    /// <summary>
    /// Lists only set, non-null fields in ID order, for example RequestBase(NumberOfPumps: 2,
    /// PumpName: P1); an instance with nothing set yields RequestBase().
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("RequestBase(");
      // Suppresses the separator before the first field written, whichever field that turns out to
      // be.
      bool __first = true;
      if (__isset.designFlow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DesignFlow: ");
        DesignFlow.ToString(__sb);
      }
      if (DurationFlow != null && __isset.DurationFlow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DurationFlow: ");
        DurationFlow.ToString(__sb);
      }
      if (DurationPercentage != null && __isset.DurationPercentage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DurationPercentage: ");
        DurationPercentage.ToString(__sb);
      }
      if (Language != null && __isset.language) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Language: ");
        Language.ToString(__sb);
      }
      if (__isset.netFrequency) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NetFrequency: ");
        NetFrequency.ToString(__sb);
      }
      if (__isset.numberOfPumps) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NumberOfPumps: ");
        NumberOfPumps.ToString(__sb);
      }
      if (PumpName != null && __isset.pumpName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PumpName: ");
        PumpName.ToString(__sb);
      }
      if (__isset.staticHead) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StaticHead: ");
        StaticHead.ToString(__sb);
      }
      if (__isset.systemCurveFlow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SystemCurveFlow: ");
        SystemCurveFlow.ToString(__sb);
      }
      if (__isset.systemCurveHead) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SystemCurveHead: ");
        SystemCurveHead.ToString(__sb);
      }
      if (Units != null && __isset.units) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Units: ");
        Units.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
