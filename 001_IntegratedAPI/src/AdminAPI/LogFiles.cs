/*
 * Holds up to four optional fields (a session ID, a log file name, a compressed byte payload and
 * the name of the next file) and reads and writes them as Thrift struct fields 1 to 4. Each
 * property setter raises its own __isset flag, and ReadAsync assigns through those setters so
 * decoded fields are marked present. WriteAsync emits the set, non-null fields in ID order and
 * then the stop marker. ReadAsync accepts fields in any order and skips unknown or mistyped ones.
 * Equals, GetHashCode and ToString use the same flags, so absent fields play no part.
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
  /// <para>If a LogFileName is provided 2 items are returned:</para>
  ///             <para>1) 1 file of logs that have been zipped and base64 encoded</para>
  ///             <para>2) the next log file that should be requested</para>
  ///             <para>Note: logs are sent in their entirety</para>
  ///             <para>If no LogFileName is provided, a list of all log files is returned.</para>
  /// </summary>
  public partial class LogFiles : TBase, TUnionBase
  {
    private string _SessionID;
    private string _LogFileName;
    /// <summary>
    /// Raw bytes, carried with the String wire type code but read and written through the binary
    /// calls.
    /// </summary>
    private byte[] _ZipCompressedData;
    private string _NextLogFileName;


    public string SessionID
    {
      get
      {
        return _SessionID;
      }
      set
      {
        // Assigning any value, null included, marks the field present for Equals. WriteAsync and
        // ToString additionally require non-null.
        __isset.SessionID = true;
        this._SessionID = value;
      }
    }


    public string LogFileName
    {
      get
      {
        return _LogFileName;
      }
      set
      {
        __isset.LogFileName = true;
        this._LogFileName = value;
      }
    }


    public byte[] ZipCompressedData
    {
      get
      {
        return _ZipCompressedData;
      }
      set
      {
        __isset.ZipCompressedData = true;
        this._ZipCompressedData = value;
      }
    }


    public string NextLogFileName
    {
      get
      {
        return _NextLogFileName;
      }
      set
      {
        __isset.NextLogFileName = true;
        this._NextLogFileName = value;
      }
    }


    /// <summary>
    /// All four flags are false after construction, so a new instance writes only the stop marker.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool SessionID;
      public bool LogFileName;
      public bool ZipCompressedData;
      public bool NextLogFileName;
    }

    public LogFiles()
    {
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Raising the depth first and lowering it in finally keeps the protocol's counter balanced
      // when a read fails partway.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          // Fields may arrive in any order until a Stop field ends the struct. A repeated ID
          // simply overwrites the earlier value.
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                SessionID = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                LogFileName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              // Thrift encodes binary under the String type code, so field 3 is matched on
              // TType.String and then taken with ReadBinaryAsync to keep it as bytes.
              if (field.Type == TType.String) {
                ZipCompressedData = await iprot.ReadBinaryAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                NextLogFileName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are skipped whole, which lets the reader stay in step with a peer that
            // sends more fields.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // The field end is read after every field, skipped ones included, so the protocol
          // framing stays aligned for the next field.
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
        var struc = new TStruct("LogFiles");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for all four fields, and each branch overwrites its name, type and
        // ID before writing.
        var field = new TField();
        if (SessionID != null && __isset.SessionID) {
          field.Name = "SessionID";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SessionID, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LogFileName != null && __isset.LogFileName) {
          field.Name = "LogFileName";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(LogFileName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ZipCompressedData != null && __isset.ZipCompressedData) {
          field.Name = "ZipCompressedData";
          // Declaring String here matches the type check the reader applies to field 3.
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBinaryAsync(ZipCompressedData, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (NextLogFileName != null && __isset.NextLogFileName) {
          field.Name = "NextLogFileName";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(NextLogFileName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker ends the struct even when no field was written, which the reading loop
        // depends on.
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
      if (!(that is LogFiles other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Each field must agree on its flag and, when set, on its value. The byte array goes through
      // TCollections.Equals, while the strings use Object.Equals.
      return ((__isset.SessionID == other.__isset.SessionID) && ((!__isset.SessionID) || (global::System.Object.Equals(SessionID, other.SessionID))))
        && ((__isset.LogFileName == other.__isset.LogFileName) && ((!__isset.LogFileName) || (global::System.Object.Equals(LogFileName, other.LogFileName))))
        && ((__isset.ZipCompressedData == other.__isset.ZipCompressedData) && ((!__isset.ZipCompressedData) || (TCollections.Equals(ZipCompressedData, other.ZipCompressedData))))
        && ((__isset.NextLogFileName == other.__isset.NextLogFileName) && ((!__isset.NextLogFileName) || (global::System.Object.Equals(NextLogFileName, other.NextLogFileName))));
    }

    public override int GetHashCode() {
      unchecked {
        // Each set, non-null field folds in as hashcode * 397 + its hash, in ID order. For
        // example, with only SessionID set the result is 62329 plus that string's hash. Absent
        // fields leave no trace.
        int hashcode = 157;
          if((SessionID != null) && __isset.SessionID) {
            hashcode = (hashcode * 397) + SessionID.GetHashCode();
          }
          if((LogFileName != null) && __isset.LogFileName) {
            hashcode = (hashcode * 397) + LogFileName.GetHashCode();
          }
          if((ZipCompressedData != null) && __isset.ZipCompressedData) {
            hashcode = (hashcode * 397) + ZipCompressedData.GetHashCode();
          }
          if((NextLogFileName != null) && __isset.NextLogFileName) {
            hashcode = (hashcode * 397) + NextLogFileName.GetHashCode();
          }
        return hashcode;
      }
    }

    public override string ToString()
    {
      var __sb = new StringBuilder("LogFiles(");
      // The first-field flag keeps a comma from preceding the first present field.
      bool start__sb = true;
      if (SessionID != null && __isset.SessionID) {
        if(!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("SessionID: ");
        SessionID.ToString(__sb);
      }
      if (LogFileName != null && __isset.LogFileName) {
        if(!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("LogFileName: ");
        LogFileName.ToString(__sb);
      }
      if (ZipCompressedData != null && __isset.ZipCompressedData) {
        if(!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("ZipCompressedData: ");
        ZipCompressedData.ToString(__sb);
      }
      if (NextLogFileName != null && __isset.NextLogFileName) {
        if(!start__sb) { __sb.Append(", "); }
        start__sb = false;
        __sb.Append("NextLogFileName: ");
        NextLogFileName.ToString(__sb);
      }
      // With nothing set, the result is just LogFiles().
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
