/*
 * Bundles three nested Thrift structs, a DutyPointData, a PerformanceData and a PumpData, into one
 * request with field IDs 1 to 3. As in DutyPointData, each setter raises an __isset flag. The
 * flags plus a non-null check decide what is written, hashed and printed, while Equals looks at
 * flags and values. Reading and writing hand each nested value to its own ReadAsync or WriteAsync
 * on the same protocol, so the recursion-depth count grows by one per level of nesting.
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
  public class DutyPointRequest : TBase, TUnionBase
  {
    /// <summary>
    /// The setters store references as given, so the request and the caller share the nested
    /// objects, and later changes to them show up in writes, comparisons and hashes.
    /// </summary>
    private DutyPointData _DutyPointInput;
    private PerformanceData _PerfCurveInput;
    private PumpData _PumpInput;

    public DutyPointData DutyPointInput
    {
      get
      {
        return _DutyPointInput;
      }
      set
      {
        // Setting null flags the field, but WriteAsync skips it, so the field arrives unset at the
        // reader.
        __isset.DutyPointInput = true;
        this._DutyPointInput = value;
      }
    }

    public PerformanceData PerfCurveInput
    {
      get
      {
        return _PerfCurveInput;
      }
      set
      {
        __isset.PerfCurveInput = true;
        this._PerfCurveInput = value;
      }
    }

    public PumpData PumpInput
    {
      get
      {
        return _PumpInput;
      }
      set
      {
        __isset.PumpInput = true;
        this._PumpInput = value;
      }
    }


    /// <summary>
    /// A flag can be cleared directly to leave a nested struct out of writes and comparisons
    /// without discarding it.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool DutyPointInput;
      public bool PerfCurveInput;
      public bool PumpInput;
    }

    public DutyPointRequest()
    {
    }

    /// <summary>
    /// Creates a fresh nested instance for every matching field, so a repeated ID replaces the
    /// earlier struct rather than merging into it. Mismatched types and unknown IDs are skipped,
    /// and the property keeps its previous value.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Struct) {
                // The property is assigned before the nested read, so if that read throws, the
                // property still holds a partly filled object with its flag set.
                DutyPointInput = new DutyPointData();
                await DutyPointInput.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.Struct) {
                PerfCurveInput = new PerformanceData();
                await PerfCurveInput.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                PumpInput = new PumpData();
                await PumpInput.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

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
    /// Each nested struct is written inside its own field header tagged TType.Struct, which is the
    /// type ReadAsync checks before it reads the nested value.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("DutyPointRequest");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        if (DutyPointInput != null && __isset.DutyPointInput)
        {
          field.Name = "DutyPointInput";
          field.Type = TType.Struct;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DutyPointInput.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PerfCurveInput != null && __isset.PerfCurveInput)
        {
          field.Name = "PerfCurveInput";
          field.Type = TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await PerfCurveInput.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PumpInput != null && __isset.PumpInput)
        {
          field.Name = "PumpInput";
          field.Type = TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await PumpInput.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Ends this struct after any nested stop markers, so the reader leaves this level only
        // here.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Compares nested values with Object.Equals, which is true when both are null and otherwise
    /// defers to the nested type's Equals. A flagged null and a flagged non-null value are not
    /// equal.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as DutyPointRequest;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.DutyPointInput == other.__isset.DutyPointInput) && ((!__isset.DutyPointInput) || (System.Object.Equals(DutyPointInput, other.DutyPointInput))))
        && ((__isset.PerfCurveInput == other.__isset.PerfCurveInput) && ((!__isset.PerfCurveInput) || (System.Object.Equals(PerfCurveInput, other.PerfCurveInput))))
        && ((__isset.PumpInput == other.__isset.PumpInput) && ((!__isset.PumpInput) || (System.Object.Equals(PumpInput, other.PumpInput))));
    }

    /// <summary>
    /// Uses the same 157/397 scheme as DutyPointData, mixing in nested hash codes. With only
    /// DutyPointInput set to an empty DutyPointData (hash 157), the result is 157 * 397 + 157 =
    /// 62486.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if((DutyPointInput != null) && (__isset.DutyPointInput))
        {
          hashcode = (hashcode * 397) + DutyPointInput.GetHashCode();
        }
        if((PerfCurveInput != null) && (__isset.PerfCurveInput))
        {
          hashcode = (hashcode * 397) + PerfCurveInput.GetHashCode();
        }
        if((PumpInput != null) && (__isset.PumpInput))
        {
          hashcode = (hashcode * 397) + PumpInput.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Appends each flagged non-null nested struct through the same builder, in ID order, with ", "
    /// between entries.
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("DutyPointRequest(");
      bool __first = true;
      if (DutyPointInput != null && __isset.DutyPointInput)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DutyPointInput: ");
        DutyPointInput.ToString(__sb);
      }
      if (PerfCurveInput != null && __isset.PerfCurveInput)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PerfCurveInput: ");
        PerfCurveInput.ToString(__sb);
      }
      if (PumpInput != null && __isset.PumpInput)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PumpInput: ");
        PumpInput.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }

}
