/*
 * Holds one duty point (flow, static head, an optional nested system curve and total head) and
 * moves it to and from a Thrift protocol. Each property setter raises a matching flag in __isset.
 * ReadAsync sets those flags as it reads, while WriteAsync, Equals, GetHashCode and ToString look
 * only at fields whose flag is raised. A field is therefore "present" only once it has been
 * assigned, even if the assigned value is 0 or a default.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace MineVan.IntegratedDrv
{
  /// <summary>
  /// 工况点
  /// </summary>
  public class DutyPoint : TBase, TUnionBase
  {
    private double _Flow;
    private double _StaticHead;
    private SystemCurve _SystemCurve;
    private double _TotalHead;

    /// <summary>
    /// <br/>
    /// 流量&Q[m^3/h]
    /// </summary>
    public double Flow
    {
      get => _Flow;
      set
      {
        // Assigning any value, including 0, marks the field present, so WriteAsync will then emit
        // it; the flag is never cleared by these setters.
        __isset.Flow = true;
        this._Flow = value;
      }
    }

    /// <summary>
    /// <br/>
    ///  静扬程[m]
    /// </summary>
    public double StaticHead
    {
      get => _StaticHead;
      set
      {
        __isset.StaticHead = true;
        this._StaticHead = value;
      }
    }

    /// <summary>
    /// <br/>
    /// 管路曲线
    /// </summary>
    public SystemCurve SystemCurve
    {
      get => _SystemCurve;
      set
      {
        __isset.SystemCurve = true;
        this._SystemCurve = value;
      }
    }

    /// <summary>
    /// <br/>
    ///  总扬程[m]
    /// </summary>
    public double TotalHead
    {
      get => _TotalHead;
      set
      {
        __isset.TotalHead = true;
        this._TotalHead = value;
      }
    }

    /// <summary>
    /// Presence flags for the four fields; a public field, so callers may also clear a flag
    /// directly to stop a value from being written or compared.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool Flow;
      public bool StaticHead;
      public bool SystemCurve;
      public bool TotalHead;
    }

    /// <summary>
    /// Reads fields until the Stop marker, so fields can arrive in any order. Fields absent from
    /// the input keep their current value and flag, so reading into a reused instance can leave
    /// stale values.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Paired with the decrement in the finally block so the protocol's nesting count stays
      // balanced even when a read throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop)
          {
            break;
          }

          // Field IDs 1 to 4 map to the four properties; any other ID is skipped, so input
          // carrying extra fields still parses.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Double)
              {
                Flow = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                // A known ID arriving with an unexpected wire type is skipped rather than read,
                // leaving Flow and its flag unchanged.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }

              break;
            case 2:
              if (field.Type == TType.Double)
              {
                StaticHead = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }

              break;
            case 3:
              if (field.Type == TType.Struct)
              {
                // A fresh SystemCurve is built on each occurrence, replacing any earlier one
                // rather than merging into it.
                SystemCurve = new SystemCurve();
                await SystemCurve.ReadAsync(iprot, cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }

              break;
            case 4:
              if (field.Type == TType.Double)
              {
                TotalHead = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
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
    /// Writes only the fields whose flag is raised, in ID order 1 to 4, then the Stop marker that
    /// ReadAsync relies on to end its loop.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("DutyPoint");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField instance is reused; each block overwrites Name, Type and ID before
        // WriteFieldBeginAsync uses it.
        var field = new TField();
        if (__isset.Flow)
        {
          field.Name = "Flow";
          field.Type = TType.Double;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(Flow, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }

        if (__isset.StaticHead)
        {
          field.Name = "StaticHead";
          field.Type = TType.Double;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(StaticHead, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }

        // A raised flag with a null SystemCurve writes nothing for field 3, so the reader on the
        // other side will not see it as present.
        if (SystemCurve != null && __isset.SystemCurve)
        {
          field.Name = "SystemCurve";
          field.Type = TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await SystemCurve.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }

        if (__isset.TotalHead)
        {
          field.Name = "TotalHead";
          field.Type = TType.Double;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(TotalHead, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }

        // Without this marker a reader would keep consuming the following bytes as fields of this
        // struct.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that)
    {
      if (!(that is DutyPoint other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Flags must match, and values are compared only where the flag is raised. For example, two
      // instances with Flow unset but different Flow values still compare equal.
      return ((__isset.Flow == other.__isset.Flow) && ((!__isset.Flow) || (System.Object.Equals(Flow, other.Flow))))
          && ((__isset.StaticHead == other.__isset.StaticHead) && ((!__isset.StaticHead) || (System.Object.Equals(StaticHead, other.StaticHead))))
          && ((__isset.SystemCurve == other.__isset.SystemCurve) && ((!__isset.SystemCurve) || (System.Object.Equals(SystemCurve, other.SystemCurve))))
          && ((__isset.TotalHead == other.__isset.TotalHead) && ((!__isset.TotalHead) || (System.Object.Equals(TotalHead, other.TotalHead))));
    }

    public override int GetHashCode()
    {
      // Only present fields contribute. For example, with only Flow set the result is 157 * 397 +
      // Flow.GetHashCode() = 62329 + Flow.GetHashCode(), wrapping silently in unchecked
      // arithmetic.
      int hashcode = 157;
      unchecked
      {
        if (__isset.Flow)
          hashcode = (hashcode * 397) + Flow.GetHashCode();
        if (__isset.StaticHead)
          hashcode = (hashcode * 397) + StaticHead.GetHashCode();
        // The null check matches WriteAsync, while Equals treats two set-but-null curves as equal,
        // and these still share the same hash.
        if ((SystemCurve != null) && __isset.SystemCurve)
          hashcode = (hashcode * 397) + SystemCurve.GetHashCode();
        if (__isset.TotalHead)
          hashcode = (hashcode * 397) + TotalHead.GetHashCode();
      }
      return hashcode;
    }

    /// <summary>
    /// Lists only present fields, separated by ", "; with none set the result is "DutyPoint()".
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("DutyPoint(");
      bool __first = true;
      if (__isset.Flow)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Flow: ");
        Flow.ToString(__sb);
      }
      if (__isset.StaticHead)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StaticHead: ");
        StaticHead.ToString(__sb);
      }
      // A set but null SystemCurve is left out, the same as in WriteAsync.
      if (SystemCurve != null && __isset.SystemCurve)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SystemCurve: ");
        SystemCurve.ToString(__sb);
      }
      if (__isset.TotalHead)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TotalHead: ");
        TotalHead.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
