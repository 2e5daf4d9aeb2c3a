/*
 * Carries one optional request field, LogFileName, and moves it to and from a Thrift protocol as
 * string field 1. Setting the property raises its __isset flag. WriteAsync, GetHashCode and
 * ToString treat the field as present only when that flag is set and the value is non-null, while
 * Equals compares the flags and then the values. ReadAsync assigns through the setter, so a
 * decoded field is flagged the same way as one set in code.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;


#pragma warning disable 1591

namespace AdminAPI {
  /// <summary>
  /// <para>Because tail is a Unix utility, only Unix platforms are</para>
  ///             <para>supported.</para>
  /// </summary>
  public partial class GetLogFiles : TBase, TUnionBase
  {
    private string _LogFileName;

    /// <summary>
    /// <para>Specifies the log file to fetch. If this is left empty,</para>
    ///             <para>all log files will be returned in an array.</para>
    /// </summary>
    public string LogFileName
    {
      get
      {
        return _LogFileName;
      }
      set
      {
        // The flag is raised even when null is assigned, but WriteAsync still leaves the field out
        // because it also needs a non-null value.
        __isset.LogFileName = true;
        this._LogFileName = value;
      }
    }


    /// <summary>
    /// Presence flags start out false, so a new instance serializes as an empty struct holding only
    /// the stop marker.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool LogFileName;
    }

    public GetLogFiles()
    {
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // The depth is raised before reading and lowered in finally, which keeps the protocol's
      // nesting counter balanced even when a read throws or is cancelled.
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
              // A field 1 with an unexpected wire type is skipped rather than rejected, so
              // LogFileName stays unset.
              if (field.Type == TType.String) {
                LogFileName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown field IDs are skipped whole, so a peer can send extra fields without
            // breaking this reader.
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

    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("GetLogFiles");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        if (LogFileName != null && __isset.LogFileName) {
          field.Name = "LogFileName";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(LogFileName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is written even when no field was emitted, because the reader loops
        // until it sees it.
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
      if (!(that is GetLogFiles other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Instances are equal when their flags match and, if the flag is set, their names match. Two
      // unset instances are equal whatever their backing values hold.
      return ((__isset.LogFileName == other.__isset.LogFileName) && ((!__isset.LogFileName) || (global::System.Object.Equals(LogFileName, other.LogFileName))));
    }

    public override int GetHashCode() {
      unchecked {
        // An unset or null name leaves the hash at 157. Otherwise the hash is 157 * 397 = 62329
        // plus the string's hash, and unchecked lets any overflow wrap.
        int hashcode = 157;
          if((LogFileName != null) && __isset.LogFileName) {
            hashcode = (hashcode * 397) + LogFileName.GetHashCode();
          }
        return hashcode;
      }
    }

    public override string ToString()
    {
      var __sb = new StringBuilder("GetLogFiles(");
      bool start__sb = true;
      if (LogFileName != null && __isset.LogFileName) {
        // The first-field flag suppresses the leading comma. With nothing set, the result is just
        // GetLogFiles().
        if(!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("LogFileName: ");
        LogFileName.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
