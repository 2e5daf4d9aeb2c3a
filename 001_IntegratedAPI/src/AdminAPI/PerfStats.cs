/*
 * Moves a session ID string, a nested Perfz struct and a ServerUpSinceUTC string to and from a
 * Thrift protocol as fields 1 to 3. Each setter raises the matching __isset flag, and ReadAsync
 * assigns through the setters. Perfz is handled by delegation: ReadAsync creates a new Perfz and
 * has it read from the same protocol, and WriteAsync has the current one write between this
 * field's begin and end markers. Equals, GetHashCode and ToString pass through to Perfz for that
 * field and otherwise use the same flag-and-null checks as the string fields.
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
#pragma warning disable IDE0079 // remove unnecessary pragmas
#pragma warning disable IDE1006 // parts of the code use IDL spelling
#pragma warning disable IDE0083 // pattern matching "that is NotExpression" not available yet
#pragma warning disable IDE0063 // using can be simplified
#pragma warning disable CA2000 // details https://github.com/DotNetAnalyzers/StyleCopAnalyzers/issues/3214

using Ralvotix.ZPages;
namespace AdminAPI
{
  /// <summary>
  ///             <para>This function only allows non-empty sessions</para>
  /// </summary>
  public partial class PerfStats : TBase, TUnionBase
  {
    private string _SessionID;
    private Perfz _Perfz;
    private string _ServerUpSinceUTC;
    /// <summary>
    /// Flags start false, so a new instance serializes as an empty struct that holds only the stop
    /// marker.
    /// </summary>
    public Isset __isset;


    public string SessionID
    {
      get
      {
        return _SessionID;
      }
      set
      {
        // The flag is set even for null, but WriteAsync and ToString also need a non-null value
        // before they include the field.
        __isset.SessionID = true;
        _SessionID = value;
      }
    }


    public Perfz Perfz
    {
      get
      {
        return _Perfz;
      }
      set
      {
        __isset.Perfz = true;
        _Perfz = value;
      }
    }


    public string ServerUpSinceUTC
    {
      get
      {
        return _ServerUpSinceUTC;
      }
      set
      {
        __isset.ServerUpSinceUTC = true;
        _ServerUpSinceUTC = value;
      }
    }


    public struct Isset
    {
      public bool SessionID;
      public bool Perfz;
      public bool ServerUpSinceUTC;
    }

    public PerfStats()
    {
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // The depth is raised before any nested Perfz read and lowered in finally, so the protocol's
      // counter returns to its entry value even when a read throws.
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
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                SessionID = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              // Field 2 is accepted only with the Struct type. Each occurrence builds a fresh
              // Perfz, so if the field repeats, the last one read wins.
              if (field.Type == TType.Struct)
              {
                Perfz = new Perfz();
                await Perfz.ReadAsync(iprot, cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.String)
              {
                ServerUpSinceUTC = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are skipped whole, so a peer that sends extra fields does not break this
            // reader.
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("PerfStats");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // A single TField is reused for every field, and each branch overwrites its name, type and
        // ID.
        var field = new TField();
        if (SessionID != null && __isset.SessionID)
        {
          field.Name = "SessionID";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SessionID, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Perfz != null && __isset.Perfz)
        {
          field.Name = "Perfz";
          field.Type = TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The nested struct serializes its own contents into the same protocol before this field
          // is closed.
          await Perfz.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ServerUpSinceUTC != null && __isset.ServerUpSinceUTC)
        {
          field.Name = "ServerUpSinceUTC";
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ServerUpSinceUTC, cancellationToken);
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
      if (!(that is PerfStats other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Each field must agree on its flag and, when set, on its value. Perfz is compared through
      // Object.Equals, which calls Perfz's own Equals on a non-null instance.
      return ((__isset.SessionID == other.__isset.SessionID) && ((!__isset.SessionID) || (global::System.Object.Equals(SessionID, other.SessionID))))
        && ((__isset.Perfz == other.__isset.Perfz) && ((!__isset.Perfz) || (global::System.Object.Equals(Perfz, other.Perfz))))
        && ((__isset.ServerUpSinceUTC == other.__isset.ServerUpSinceUTC) && ((!__isset.ServerUpSinceUTC) || (global::System.Object.Equals(ServerUpSinceUTC, other.ServerUpSinceUTC))));
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Each set, non-null field folds in as hashcode * 397 + its hash. With only a non-null
        // SessionID set that is 157 * 397 = 62329 plus the SessionID hash.
        var hashcode = 157;
        if ((SessionID != null) && __isset.SessionID)
        {
          hashcode = (hashcode * 397) + SessionID.GetHashCode();
        }
        if ((Perfz != null) && __isset.Perfz)
        {
          // Perfz contributes its own hash, so its GetHashCode has to agree with its Equals for
          // PerfStats hashing to agree with PerfStats equality.
          hashcode = (hashcode * 397) + Perfz.GetHashCode();
        }
        if ((ServerUpSinceUTC != null) && __isset.ServerUpSinceUTC)
        {
          hashcode = (hashcode * 397) + ServerUpSinceUTC.GetHashCode();
        }
        return hashcode;
      }
    }

    public override string ToString()
    {
      var __sb = new StringBuilder("PerfStats(");
      var start__sb = true;
      // Only set, non-null fields are printed, and the first-field flag keeps a comma from
      // preceding the first one.
      if (SessionID != null && __isset.SessionID)
      {
        if (!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("SessionID: ");
        SessionID.ToString(__sb);
      }
      if (Perfz != null && __isset.Perfz)
      {
        if (!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("Perfz: ");
        // The nested struct is rendered into the same builder rather than as a separate string.
        Perfz.ToString(__sb);
      }
      if (ServerUpSinceUTC != null && __isset.ServerUpSinceUTC)
      {
        if (!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("ServerUpSinceUTC: ");
        ServerUpSinceUTC.ToString(__sb);
      }
      // With nothing set, the result is just PerfStats().
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
