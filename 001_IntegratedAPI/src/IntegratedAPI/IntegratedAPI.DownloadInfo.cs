/*
 * Carries the file descriptors offered to a client plus an optional session string, and serializes
 * them to and from a Thrift protocol. ReadAsync builds the list by constructing a
 * DownloadDescriptor per element and letting it read itself. WriteAsync writes a list header
 * followed by each element's own WriteAsync, so the element format is defined entirely by
 * DownloadDescriptor. Presence flags in __isset, raised by the setters, decide what is written,
 * compared, hashed and printed.
 */
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace IntegratedAPI
{
  /// <summary>
  /// 
  /// List of files to be downloaded.
  /// 
  /// Downloads -- The files the client may download.
  /// 
  /// SessionID -- Tracking string.  Optional.
  /// 
  /// </summary>
  public class DownloadInfo : TBase, TUnionBase {
    private global::System.Collections.Generic.List<DownloadDescriptor> _Downloads;
    private string _SessionID;

    /// <summary>
    /// Presence flags. A setter raises its flag even when given null, and Downloads must also be
    /// non-null to be written or printed.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool Downloads;
      public bool SessionID;
    }

    public global::System.Collections.Generic.List<DownloadDescriptor> Downloads {
      get {
        return _Downloads;
      }
      set {
        __isset.Downloads = true;
        this._Downloads = value;
      }
    }

    public string SessionID {
      get {
        return _SessionID;
      }
      set {
        __isset.SessionID = true;
        this._SessionID = value;
      }
    }

    public DownloadInfo() {
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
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
              // The list header's element count serves as both the initial capacity and the loop
              // bound; a count of zero yields an empty but flagged list. Assigning the property
              // replaces any list from an earlier read instead of appending to it.
              if (field.Type == TType.List) {
                {
                  var _list116 = await iprot.ReadListBeginAsync(cancellationToken);
                  Downloads = new global::System.Collections.Generic.List<DownloadDescriptor>(_list116.Count);
                  for(int _i117 = 0; _i117 < _list116.Count; ++_i117)
                  {
                    DownloadDescriptor _elem118 = new DownloadDescriptor();
                    // Each element read raises the protocol's recursion depth again inside
                    // DownloadDescriptor.ReadAsync, so nesting is counted across both types.
                    await _elem118.ReadAsync(iprot, cancellationToken);
                    Downloads.Add(_elem118);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SessionID = await iprot.ReadStringAsync(cancellationToken);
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

    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("DownloadInfo");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        if (Downloads != null && __isset.Downloads) {
          field.Name = "Downloads";
          field.Type = TType.List;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The header declares element type Struct and Downloads.Count. The loop then writes
            // that many elements, so the list must not change while it is being written.
            await oprot.WriteListBeginAsync(new TList(TType.Struct, Downloads.Count), cancellationToken);
            foreach (DownloadDescriptor _iter119 in Downloads)
            {
              // Each element wraps itself in its own struct begin, its fields and a Stop marker.
              await _iter119.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SessionID != null && __isset.SessionID) {
          field.Name = "SessionID";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SessionID, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that) {
      var other = that as DownloadInfo;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // TCollections.Equals compares list contents rather than list references. As in
      // DownloadDescriptor, the presence flags must match first.
      return      ((__isset.Downloads == other.__isset.Downloads) && ((!__isset.Downloads) || (TCollections.Equals(Downloads, other.Downloads))))
        && ((__isset.SessionID == other.__isset.SessionID) && ((!__isset.SessionID) || (global::System.Object.Equals(SessionID, other.SessionID))));
    }

    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if (__isset.Downloads) {
          // Downloads is hashed whenever flagged, even when flagged with null, whereas SessionID
          // also needs a non-null value. With neither flagged the result stays 157.
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Downloads);
        }
        if (__isset.SessionID && SessionID != null) {
          hashcode = (hashcode * 397) + SessionID.GetHashCode();
        }
      }
      return hashcode;
    }

    public override string ToString() {
      var __sb = new global::System.Text.StringBuilder("DownloadInfo(");
      bool __first = true;
      if (Downloads != null && __isset.Downloads) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Downloads: ");
        Downloads.ToString(__sb);
      }
      if (SessionID != null && __isset.SessionID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SessionID: ");
        SessionID.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
