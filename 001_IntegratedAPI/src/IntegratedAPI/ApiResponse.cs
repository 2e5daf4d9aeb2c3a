/*
 * Holds one reply from the API as a Thrift struct made of a session string and nine nested reply
 * payloads, each paired with a flag in the Isset struct. The property setters raise the matching
 * flag, and ReadAsync fills members through those setters as it decodes fields by numeric ID from
 * a TProtocol. WriteAsync emits, in ID order, only members that are both flagged and non-null,
 * then a stop marker. Equals, GetHashCode and ToString all consult the same flags, so a member
 * counts only once it has been assigned through its property or read from the wire.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;


namespace IntegratedAPI
{
  /// <summary>
  /// Implements TUnionBase, but nothing in this class clears the other members when one is
  /// assigned, so an instance can carry several payloads at once and WriteAsync will emit each of
  /// them.
  /// </summary>
  public class ApiResponse : TBase, TUnionBase
  {
    /// <summary>
    /// These backing fields should be changed only through the properties below, which keep __isset
    /// in step. Assigning a field directly leaves its flag unchanged, so WriteAsync, Equals and
    /// GetHashCode would not see the new value.
    /// </summary>
    private string _SessionID;
    private LoginChallenge _LoginChallenge;
    private LoginResult _LoginResult;
    private Settings _Settings;
    private TableDeltas _TableDeltas;
    private TableCheckResult _TableCheck;
    private CurrentSection _CurrentSection;
    private DownloadInfo _Download;
    private UpdateResult _UpdateResult;
    private FullTableData _FullTableData;

    public string SessionID
    {
      get
      {
        return _SessionID;
      }
      set
      {
        // The flag is raised even when value is null. WriteAsync and ToString still skip a null
        // member, but Equals treats it as set and compares it with the other instance's member.
        __isset.SessionID = true;
        this._SessionID = value;
      }
    }

    public LoginChallenge LoginChallenge
    {
      get
      {
        return _LoginChallenge;
      }
      set
      {
        __isset.LoginChallenge = true;
        this._LoginChallenge = value;
      }
    }

    public LoginResult LoginResult
    {
      get
      {
        return _LoginResult;
      }
      set
      {
        __isset.LoginResult = true;
        this._LoginResult = value;
      }
    }

    public Settings Settings
    {
      get
      {
        return _Settings;
      }
      set
      {
        __isset.Settings = true;
        this._Settings = value;
      }
    }

    public TableDeltas TableDeltas
    {
      get
      {
        return _TableDeltas;
      }
      set
      {
        __isset.TableDeltas = true;
        this._TableDeltas = value;
      }
    }

    public TableCheckResult TableCheck
    {
      get
      {
        return _TableCheck;
      }
      set
      {
        __isset.TableCheck = true;
        this._TableCheck = value;
      }
    }

    public CurrentSection CurrentSection
    {
      get
      {
        return _CurrentSection;
      }
      set
      {
        __isset.CurrentSection = true;
        this._CurrentSection = value;
      }
    }

    public DownloadInfo Download
    {
      get
      {
        return _Download;
      }
      set
      {
        __isset.Download = true;
        this._Download = value;
      }
    }

    public UpdateResult UpdateResult
    {
      get
      {
        return _UpdateResult;
      }
      set
      {
        __isset.UpdateResult = true;
        this._UpdateResult = value;
      }
    }

    public FullTableData FullTableData
    {
      get
      {
        return _FullTableData;
      }
      set
      {
        __isset.FullTableData = true;
        this._FullTableData = value;
      }
    }


    /// <summary>
    /// One flag per member, all false in a new instance because the struct starts
    /// default-initialized. It is public and mutable: clearing a flag hides a member from writing,
    /// equality and hashing without touching its value.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool SessionID;
      public bool LoginChallenge;
      public bool LoginResult;
      public bool Settings;
      public bool TableDeltas;
      public bool TableCheck;
      public bool CurrentSection;
      public bool Download;
      public bool UpdateResult;
      public bool FullTableData;
    }

    /// <summary>
    /// Decodes one ApiResponse from iprot, assigning through the properties so each member read
    /// also gets its flag. Members absent from the stream keep whatever value and flag they already
    /// had, so reading into a reused instance can mix old and new data.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Paired with the decrement in the finally block so the depth count is restored even when a
      // nested read throws; the protocol uses this count to bound how deeply structs can nest.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Loops until the protocol reports a Stop field, which WriteAsync emits after the last
        // member; fields may arrive in any order.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }
          // Dispatch is by numeric ID, not by name, so the IDs must match the writer's: 1 is the
          // session string, and 2 to 5 and 7 to 11 are structs.
          switch (field.ID)
          {
            case 1:
              // A field whose ID is known but whose wire type differs is skipped whole rather than
              // failing, leaving that member and its flag as they were.
              if (field.Type == TType.String) {
                SessionID = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.Struct) {
                // A fresh instance is assigned before reading, so the nested struct never shares
                // state with an earlier payload. The setter raises the flag before the nested read
                // starts.
                LoginChallenge = new LoginChallenge();
                await LoginChallenge.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                LoginResult = new LoginResult();
                await LoginResult.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                Settings = new Settings();
                await Settings.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Struct) {
                TableDeltas = new TableDeltas();
                await TableDeltas.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.Struct) {
                TableCheck = new TableCheckResult();
                await TableCheck.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.Struct) {
                CurrentSection = new CurrentSection();
                await CurrentSection.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.Struct) {
                Download = new DownloadInfo();
                await Download.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.Struct) {
                UpdateResult = new UpdateResult();
                await UpdateResult.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.Struct) {
                FullTableData = new FullTableData();
                await FullTableData.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Any ID with no case above, for example 6 or 12, is skipped according to its wire
            // type, so unrecognised fields do not stop decoding.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Each field is closed before the next ReadFieldBeginAsync, because the protocol expects
          // begin and end calls to stay paired.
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
    /// Encodes this instance onto oprot as the struct "ApiResponse". ReadAsync can decode the
    /// result because it uses the same field IDs and types.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("ApiResponse");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // A single TField is reused for every member. Each block sets Name, Type and ID before
        // WriteFieldBeginAsync, so those three assignments must stay together or a field would go
        // out with the previous member's header.
        var field = new TField();
        // Both checks matter: a flagged null member is left out rather than written, and an
        // unflagged member is left out even if it holds a value. With only SessionID = "abc" set,
        // the output is field 1 followed by the stop marker.
        if (SessionID != null && __isset.SessionID)
        {
          field.Name = "SessionID";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SessionID, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LoginChallenge != null && __isset.LoginChallenge)
        {
          field.Name = "LoginChallenge";
          field.Type = TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await LoginChallenge.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LoginResult != null && __isset.LoginResult)
        {
          field.Name = "LoginResult";
          field.Type = TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await LoginResult.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Settings != null && __isset.Settings)
        {
          field.Name = "Settings";
          field.Type = TType.Struct;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Settings.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (TableDeltas != null && __isset.TableDeltas)
        {
          field.Name = "TableDeltas";
          field.Type = TType.Struct;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await TableDeltas.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (TableCheck != null && __isset.TableCheck)
        {
          field.Name = "TableCheck";
          field.Type = TType.Struct;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await TableCheck.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (CurrentSection != null && __isset.CurrentSection)
        {
          field.Name = "CurrentSection";
          field.Type = TType.Struct;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await CurrentSection.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Download != null && __isset.Download)
        {
          field.Name = "Download";
          field.Type = TType.Struct;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Download.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (UpdateResult != null && __isset.UpdateResult)
        {
          field.Name = "UpdateResult";
          field.Type = TType.Struct;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await UpdateResult.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (FullTableData != null && __isset.FullTableData)
        {
          field.Name = "FullTableData";
          field.Type = TType.Struct;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await FullTableData.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker ends the field list; ReadAsync's loop exits only when it reads this
        // marker.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Equality is driven by the flags. Two instances are equal only when every member has the same
    /// flag on both sides, and Object.Equals agrees for every flagged member. Object.Equals treats
    /// two nulls as equal and otherwise calls the nested type's Equals.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as ApiResponse;
      if (other == null)
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      // Example: if this instance has SessionID flagged as "a" and the other has it unflagged, the
      // flag comparison fails and the result is false. If neither flags it, the values are not
      // compared at all, even if they differ.
      return ((__isset.SessionID == other.__isset.SessionID) && ((!__isset.SessionID) || (System.Object.Equals(SessionID, other.SessionID))))
        && ((__isset.LoginChallenge == other.__isset.LoginChallenge) && ((!__isset.LoginChallenge) || (System.Object.Equals(LoginChallenge, other.LoginChallenge))))
        && ((__isset.LoginResult == other.__isset.LoginResult) && ((!__isset.LoginResult) || (System.Object.Equals(LoginResult, other.LoginResult))))
        && ((__isset.Settings == other.__isset.Settings) && ((!__isset.Settings) || (System.Object.Equals(Settings, other.Settings))))
        && ((__isset.TableDeltas == other.__isset.TableDeltas) && ((!__isset.TableDeltas) || (System.Object.Equals(TableDeltas, other.TableDeltas))))
        && ((__isset.TableCheck == other.__isset.TableCheck) && ((!__isset.TableCheck) || (System.Object.Equals(TableCheck, other.TableCheck))))
        && ((__isset.CurrentSection == other.__isset.CurrentSection) && ((!__isset.CurrentSection) || (System.Object.Equals(CurrentSection, other.CurrentSection))))
        && ((__isset.Download == other.__isset.Download) && ((!__isset.Download) || (System.Object.Equals(Download, other.Download))))
        && ((__isset.UpdateResult == other.__isset.UpdateResult) && ((!__isset.UpdateResult) || (System.Object.Equals(UpdateResult, other.UpdateResult))))
        && ((__isset.FullTableData == other.__isset.FullTableData) && ((!__isset.FullTableData) || (System.Object.Equals(FullTableData, other.FullTableData))));
    }

    /// <summary>
    /// Hashes only flagged members, matching Equals, so instances that compare equal get equal
    /// hashes.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 0;
      // unchecked lets the repeated multiplication wrap on overflow instead of throwing when the
      // project compiles in a checked context.
      unchecked {
        // Each step multiplies the running value by 397 and XORs in the next member's hash; an
        // unflagged member contributes 0. With only SessionID flagged and its hash h, the value is
        // h after this line and h times 397 to the ninth power, wrapped to 32 bits, after the last
        // line.
        hashcode = (hashcode * 397) ^ (__isset.SessionID ? SessionID.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.LoginChallenge ? LoginChallenge.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.LoginResult ? LoginResult.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.Settings ? Settings.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.TableDeltas ? TableDeltas.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.TableCheck ? TableCheck.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.CurrentSection ? CurrentSection.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.Download ? Download.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.UpdateResult ? UpdateResult.GetHashCode() : 0);
        hashcode = (hashcode * 397) ^ (__isset.FullTableData ? FullTableData.GetHashCode() : 0);
      }
      return hashcode;
    }

    /// <summary>
    /// Builds a text form such as "ApiResponse(SessionID: abc, Settings: ...)", listing only
    /// members that are flagged and non-null, in field ID order.
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("ApiResponse(");
      // Records whether any member has been appended yet, so ", " goes only between entries. With
      // nothing set, the result is "ApiResponse()".
      bool __first = true;
      if (SessionID != null && __isset.SessionID)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SessionID: ");
        __sb.Append(SessionID);
      }
      if (LoginChallenge != null && __isset.LoginChallenge)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LoginChallenge: ");
        __sb.Append(LoginChallenge== null ? "<null>" : LoginChallenge.ToString());
      }
      if (LoginResult != null && __isset.LoginResult)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LoginResult: ");
        __sb.Append(LoginResult== null ? "<null>" : LoginResult.ToString());
      }
      if (Settings != null && __isset.Settings)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Settings: ");
        __sb.Append(Settings== null ? "<null>" : Settings.ToString());
      }
      if (TableDeltas != null && __isset.TableDeltas)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TableDeltas: ");
        __sb.Append(TableDeltas== null ? "<null>" : TableDeltas.ToString());
      }
      if (TableCheck != null && __isset.TableCheck)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TableCheck: ");
        __sb.Append(TableCheck== null ? "<null>" : TableCheck.ToString());
      }
      if (CurrentSection != null && __isset.CurrentSection)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CurrentSection: ");
        __sb.Append(CurrentSection== null ? "<null>" : CurrentSection.ToString());
      }
      if (Download != null && __isset.Download)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Download: ");
        __sb.Append(Download== null ? "<null>" : Download.ToString());
      }
      if (UpdateResult != null && __isset.UpdateResult)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("UpdateResult: ");
        __sb.Append(UpdateResult== null ? "<null>" : UpdateResult.ToString());
      }
      if (FullTableData != null && __isset.FullTableData)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FullTableData: ");
        __sb.Append(FullTableData== null ? "<null>" : FullTableData.ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
