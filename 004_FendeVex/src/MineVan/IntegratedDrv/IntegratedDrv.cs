/*
 * Defines Thrift message types for querying configurations, data plates, sales codes and version
 * codes, and reads and writes them over a Thrift protocol. Each type with fields pairs private
 * backing fields with an Isset flag struct. Every property setter raises its flag, even for null.
 * WriteAsync emits only fields that are both flagged and non-null, tagging each with the numeric
 * ID that ReadAsync switches on. ReadAsync loops over incoming fields until a Stop marker and
 * assigns through the setters, so the flags reflect what arrived. Equals, GetHashCode and ToString
 * all consult the same flags, and the response type nests a DataPlate by calling that type's own
 * ReadAsync and WriteAsync.
 */
using Thrift.Collections;
using Thrift.Protocol;

namespace MineVan.IntegratedDrv
{
  /// <summary>
  /// parameters for query bundle by version code
  /// </summary>
  public partial class GetConfigurationsRequest : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {

    /// <summary>
    /// Backing field for SalesCode; it stays null until assigned, and whether it counts as present
    /// is tracked separately in __isset.
    /// </summary>
    private string _SalesCode;
    private string _VersionCode;

    /// <summary>
    /// sales code
    /// </summary>
    public string SalesCode
    {
      get
      {
        return _SalesCode;
      }
      // Raises the presence flag before storing, so even assigning null marks the field as set.
      // Equals then treats null-but-set as different from never-set, while WriteAsync still omits
      // the field because of its null check.
      set
      {
        __isset.SalesCode = true;
        _SalesCode = value;
      }
    }

    /// <summary>
    /// version code of package
    /// </summary>
    public string VersionCode
    {
      get
      {
        return _VersionCode;
      }
      set
      {
        __isset.VersionCode = true;
        _VersionCode = value;
      }
    }


    /// <summary>
    /// Per-field presence flags, held in a public mutable field so callers can change a flag in
    /// place. Clearing SalesCode here makes WriteAsync, GetHashCode and ToString skip it even while
    /// a value is still stored.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool SalesCode;
      public bool VersionCode;
    }

    /// <summary>
    /// Leaves both values null and both flags false, so a fresh instance writes as an empty struct
    /// and equals any other fresh GetConfigurationsRequest.
    /// </summary>
    public GetConfigurationsRequest()
    {
    }

    /// <summary>
    /// Fills this instance from the protocol. Fields absent from the stream keep whatever value and
    /// flag they already had, so reusing an instance can mix old and new data.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // Paired with the decrement in finally, so the protocol's depth counter stays balanced even
      // when a read throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Reads field headers until the Stop marker that WriteAsync emits last; each header's ID
        // selects the target property.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field with ID 1 but any other wire type is skipped rather than failing, which
              // leaves SalesCode and its flag unchanged.
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                SalesCode = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                VersionCode = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are consumed by SkipAsync, so the stream stays aligned for the next
            // field header.
            default: 
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
    /// Emits each field only when its flag is set and its value is non-null, under the same ID that
    /// ReadAsync expects, then writes a Stop marker. For example, SalesCode set to "A" with
    /// VersionCode unset writes field 1 only.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetConfigurationsRequest");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField instance is reused for every field; each block overwrites Name, Type and ID
        // before writing its header.
        var field = new Thrift.Protocol.Entities.TField();
        if (SalesCode != null && __isset.SalesCode)
        {
          field.Name = "SalesCode";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VersionCode != null && __isset.VersionCode)
        {
          field.Name = "VersionCode";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VersionCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is what ends the reader's loop; without it ReadAsync would keep reading
        // past this struct.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two requests are equal when each field has the same flag on both sides and, where the flag
    /// is set, the values match by Object.Equals. A field set to null therefore differs from one
    /// never set, even though both write identically.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as GetConfigurationsRequest;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.SalesCode == other.__isset.SalesCode) && ((!__isset.SalesCode) || (global::System.Object.Equals(SalesCode, other.SalesCode))))
        && ((__isset.VersionCode == other.__isset.VersionCode) && ((!__isset.VersionCode) || (global::System.Object.Equals(VersionCode, other.VersionCode))));
    }

    /// <summary>
    /// Starts at 157 and folds in each set, non-null field as hash*397 + fieldHash, wrapping on
    /// overflow because of unchecked. With only SalesCode set, the result is 62329 +
    /// SalesCode.GetHashCode().
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        // Unset fields are skipped rather than hashed as a placeholder. So SalesCode "x" alone and
        // VersionCode "x" alone hash identically, which is allowed because Equals still tells them
        // apart.
        if ((SalesCode != null) && __isset.SalesCode) {
          // String hash codes can differ between processes, so this value is meaningful only
          // within one run and should not be persisted.
          hashcode = (hashcode * 397) + SalesCode.GetHashCode();
        }
        if ((VersionCode != null) && __isset.VersionCode) {
          hashcode = (hashcode * 397) + VersionCode.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Builds text such as GetConfigurationsRequest(SalesCode: A, VersionCode: B) and leaves out
    /// unset or null fields. With none present it yields GetConfigurationsRequest().
    /// </summary>
    public override string ToString()
    {
      var sb = new global::System.Text.StringBuilder("GetConfigurationsRequest(");
      bool __first = true;
      if (SalesCode != null && __isset.SalesCode)
      {
        // __first suppresses the separator before the first printed field, so the output never has
        // a leading comma.
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("SalesCode: ");
        // Called for its effect on sb; nothing is done with its return value.
        SalesCode.ToString(sb);
      }
      if (VersionCode != null && __isset.VersionCode)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("VersionCode: ");
        VersionCode.ToString(sb);
      }
      sb.Append(")");
      return sb.ToString();
    }
  }

  /// <summary>
  /// parameters for query bundle by approver
  /// </summary>
  public partial class GetDataPlateByModuleChainRequest : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {

    /// <summary>
    /// Backing fields for ApprovalName and ModuleChain; both start null with their flags false.
    /// </summary>
    private string _ApprovalName;
    private string _ModuleChain;

    /// <summary>
    /// name of approver
    /// </summary>
    public string ApprovalName
    {
      get
      {
        return _ApprovalName;
      }
      // Marks ApprovalName present on every assignment, including null, so Equals can tell an
      // explicit null from an untouched field.
      set
      {
        __isset.ApprovalName = true;
        _ApprovalName = value;
      }
    }

    /// <summary>
    /// request module chain
    /// </summary>
    public string ModuleChain
    {
      get
      {
        return _ModuleChain;
      }
      set
      {
        __isset.ModuleChain = true;
        _ModuleChain = value;
      }
    }


    /// <summary>
    /// Presence flags for this request; WriteAsync, Equals, GetHashCode and ToString read them
    /// together with the values.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool ApprovalName;
      public bool ModuleChain;
    }

    public GetDataPlateByModuleChainRequest()
    {
    }

    /// <summary>
    /// Follows the same loop as the configurations request. ID 1 fills ApprovalName and ID 2 fills
    /// ModuleChain when the wire type is String; anything else is skipped.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ApprovalName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ModuleChain = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
    /// Writes ApprovalName as field 1 and ModuleChain as field 2. Changing either ID here without
    /// changing ReadAsync would make reads fill the wrong property or skip it.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetDataPlateByModuleChainRequest");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        if (ApprovalName != null && __isset.ApprovalName)
        {
          field.Name = "ApprovalName";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ApprovalName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ModuleChain != null && __isset.ModuleChain)
        {
          field.Name = "ModuleChain";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ModuleChain, cancellationToken);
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

    /// <summary>
    /// Compares flags first and values only where a flag is set. For example, both ApprovalName
    /// flags true with equal values and both ModuleChain flags false gives true, whatever
    /// ModuleChain holds.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as GetDataPlateByModuleChainRequest;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.ApprovalName == other.__isset.ApprovalName) && ((!__isset.ApprovalName) || (global::System.Object.Equals(ApprovalName, other.ApprovalName))))
        && ((__isset.ModuleChain == other.__isset.ModuleChain) && ((!__isset.ModuleChain) || (global::System.Object.Equals(ModuleChain, other.ModuleChain))));
    }

    /// <summary>
    /// Order matters. With both fields set the result is (62329 + h(ApprovalName))*397 +
    /// h(ModuleChain), so swapping the two values normally changes the hash.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if ((ApprovalName != null) && __isset.ApprovalName) {
          hashcode = (hashcode * 397) + ApprovalName.GetHashCode();
        }
        if ((ModuleChain != null) && __isset.ModuleChain) {
          hashcode = (hashcode * 397) + ModuleChain.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Prints ApprovalName before ModuleChain with a comma between them, and skips either one when
    /// it is unset or null.
    /// </summary>
    public override string ToString()
    {
      var sb = new global::System.Text.StringBuilder("GetDataPlateByModuleChainRequest(");
      bool __first = true;
      if (ApprovalName != null && __isset.ApprovalName)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("ApprovalName: ");
        ApprovalName.ToString(sb);
      }
      if (ModuleChain != null && __isset.ModuleChain)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("ModuleChain: ");
        ModuleChain.ToString(sb);
      }
      sb.Append(")");
      return sb.ToString();
    }
  }

  /// <summary>
  /// response model contain result data
  /// </summary>
  public partial class GetDataPlateByModuleChainResponse : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    /// <summary>
    /// Nested DataPlate message, carried as wire field 1 of type Struct; it is null until assigned
    /// or read.
    /// </summary>
    private DataPlate _DataPlate;
    private string _Message;
    private string _RequestedModule;

    /// <summary>
    /// value return
    /// </summary>
    public global::MineVan.IntegratedDrv.DataPlate DataPlate
    {
      get
      {
        return _DataPlate;
      }
      // Flags DataPlate as present on any assignment; WriteAsync still needs a non-null value to
      // emit it.
      set
      {
        __isset.DataPlate = true;
        _DataPlate = value;
      }
    }

    /// <summary>
    /// other reference
    /// </summary>
    public string Message
    {
      get
      {
        return _Message;
      }
      set
      {
        __isset.Message = true;
        _Message = value;
      }
    }

    /// <summary>
    /// get module that approver approve
    /// </summary>
    public string RequestedModule
    {
      get
      {
        return _RequestedModule;
      }
      set
      {
        __isset.RequestedModule = true;
        _RequestedModule = value;
      }
    }


    public Isset __isset;
    public struct Isset
    {
      public bool DataPlate;
      public bool Message;
      public bool RequestedModule;
    }

    public GetDataPlateByModuleChainResponse()
    {
    }

    /// <summary>
    /// Besides the two string fields, field 1 must arrive as a Struct. A new DataPlate is created
    /// and read, so any DataPlate held before is replaced rather than merged.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // Assigning before the nested read sets the flag immediately. If
                // DataPlate.ReadAsync throws, this response is left holding a partly read
                // DataPlate.
                DataPlate = new global::MineVan.IntegratedDrv.DataPlate();
                await DataPlate.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                Message = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                RequestedModule = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
    /// Same presence rules as the requests, with three fields: DataPlate as 1, Message as 2 and
    /// RequestedModule as 3.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetDataPlateByModuleChainResponse");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        if (DataPlate != null && __isset.DataPlate)
        {
          field.Name = "DataPlate";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // DataPlate.WriteAsync runs between this struct's field header and field end, so
          // whatever it writes forms the body of field 1.
          await DataPlate.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Message != null && __isset.Message)
        {
          field.Name = "Message";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Message, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (RequestedModule != null && __isset.RequestedModule)
        {
          field.Name = "RequestedModule";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(RequestedModule, cancellationToken);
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

    public override bool Equals(object that)
    {
      var other = that as GetDataPlateByModuleChainResponse;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // DataPlate values are compared with Object.Equals, so the outcome depends on how DataPlate
      // defines equality.
      return ((__isset.DataPlate == other.__isset.DataPlate) && ((!__isset.DataPlate) || (global::System.Object.Equals(DataPlate, other.DataPlate))))
        && ((__isset.Message == other.__isset.Message) && ((!__isset.Message) || (global::System.Object.Equals(Message, other.Message))))
        && ((__isset.RequestedModule == other.__isset.RequestedModule) && ((!__isset.RequestedModule) || (global::System.Object.Equals(RequestedModule, other.RequestedModule))));
    }

    /// <summary>
    /// Folds up to three set fields in the order DataPlate, Message, RequestedModule; with none set
    /// the hash stays 157.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if ((DataPlate != null) && __isset.DataPlate) {
          hashcode = (hashcode * 397) + DataPlate.GetHashCode();
        }
        if ((Message != null) && __isset.Message) {
          hashcode = (hashcode * 397) + Message.GetHashCode();
        }
        if ((RequestedModule != null) && __isset.RequestedModule) {
          hashcode = (hashcode * 397) + RequestedModule.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// DataPlate is printed through the same appending ToString(sb) call as the strings, so its
    /// text appears inline within the parentheses.
    /// </summary>
    public override string ToString()
    {
      var sb = new global::System.Text.StringBuilder("GetDataPlateByModuleChainResponse(");
      bool __first = true;
      if (DataPlate != null && __isset.DataPlate)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("DataPlate: ");
        DataPlate.ToString(sb);
      }
      if (Message != null && __isset.Message)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("Message: ");
        Message.ToString(sb);
      }
      if (RequestedModule != null && __isset.RequestedModule)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("RequestedModule: ");
        RequestedModule.ToString(sb);
      }
      sb.Append(")");
      return sb.ToString();
    }
  }

  /// <summary>
  /// parameters for query all sales code
  /// </summary>
  public partial class GetSalesCodesRequest : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {

    /// <summary>
    /// Has no fields, so there is no Isset struct and every instance carries the same empty state.
    /// </summary>
    public GetSalesCodesRequest()
    {
    }

    /// <summary>
    /// Every incoming field falls to the default branch and is skipped, so any payload is consumed
    /// and nothing is stored.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            default: 
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
    /// Writes an empty struct: struct begin, an immediate Stop marker, then struct end.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetSalesCodesRequest");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Any two instances of this type are equal, which matches the constant hash code below.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as GetSalesCodesRequest;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    /// <summary>
    /// Returns 157 in every case, because no field contributes.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      return hashcode;
    }

    /// <summary>
    /// Yields GetSalesCodesRequest() in every case.
    /// </summary>
    public override string ToString()
    {
      var sb = new global::System.Text.StringBuilder("GetSalesCodesRequest(");
      sb.Append(")");
      return sb.ToString();
    }
  }

  /// <summary>
  /// parameters for get all version code
  /// </summary>
  public partial class GetVersionCodesRequest : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {

    /// <summary>
    /// Sole payload of this request, sent and read as field 1.
    /// </summary>
    private string _SalesCode;

    /// <summary>
    /// sales code
    /// </summary>
    public string SalesCode
    {
      get
      {
        return _SalesCode;
      }
      // Assigning any value, null included, flags SalesCode as present.
      set
      {
        __isset.SalesCode = true;
        _SalesCode = value;
      }
    }


    public Isset __isset;
    public struct Isset
    {
      public bool SalesCode;
    }

    public GetVersionCodesRequest()
    {
    }

    /// <summary>
    /// Only ID 1 with String type fills SalesCode. If the stream lacks it, the flag stays as it
    /// was, so a freshly constructed instance still reports it as unset.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                SalesCode = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
    /// If SalesCode is null or unset, only the Stop marker is written between struct begin and end.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetVersionCodesRequest");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        if (SalesCode != null && __isset.SalesCode)
        {
          field.Name = "SalesCode";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesCode, cancellationToken);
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

    /// <summary>
    /// With a single field, equality reduces to matching flags, plus Object.Equals on SalesCode
    /// when both flags are set.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as GetVersionCodesRequest;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.SalesCode == other.__isset.SalesCode) && ((!__isset.SalesCode) || (global::System.Object.Equals(SalesCode, other.SalesCode))));
    }

    /// <summary>
    /// With SalesCode set and non-null the result is 62329 + SalesCode.GetHashCode(), wrapping on
    /// overflow; otherwise it is 157.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if ((SalesCode != null) && __isset.SalesCode) {
          hashcode = (hashcode * 397) + SalesCode.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Output is either GetVersionCodesRequest(SalesCode: value), or GetVersionCodesRequest() when
    /// SalesCode is unset or null.
    /// </summary>
    public override string ToString()
    {
      var sb = new global::System.Text.StringBuilder("GetVersionCodesRequest(");
      bool __first = true;
      if (SalesCode != null && __isset.SalesCode)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("SalesCode: ");
        SalesCode.ToString(sb);
      }
      sb.Append(")");
      return sb.ToString();
    }
  }

}
