/*
 * Defines two Thrift-serializable types for a project table entry: an identity made of four
 * required strings, and a record that wraps that identity together with an optional columns
 * struct. Each type reads itself from a Thrift protocol one field at a time, choosing by field ID
 * and wire type, and writes itself back under the same IDs, so both sides must agree on IDs 1–4
 * for the identity and 1–2 for the record. The record's read and write call the identity's
 * ReadAsync and WriteAsync on the same protocol, so both share its recursion depth counter.
 */
namespace IntegratedAPI
{

  /// <summary>
  /// Key of four strings. A read fails unless all four arrive, while a write sends whatever the
  /// properties hold.
  /// </summary>
  public class ProjProjectTableIdent : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {

    public string Type { get; set; }

    public string Group { get; set; }

    public string CustNo { get; set; }

    public string ProjNo { get; set; }

    public ProjProjectTableIdent() {
    }

    /// <summary>
    /// Chains to the parameterless constructor and then fills all four fields, giving an instance
    /// that passes the reader's required-field checks once it is written and read back.
    /// </summary>
    public ProjProjectTableIdent(string Type, string Group, string CustNo, string ProjNo) : this() {
      this.Type = Type;
      this.Group = Group;
      this.CustNo = CustNo;
      this.ProjNo = ProjNo;
    }

    public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // Raises the protocol's nesting counter so the Thrift protocol can refuse input nested too
      // deeply; the finally block lowers it again even when a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        // Local flags record which fields arrived, because the property values cannot tell a
        // missing field from one never assigned.
        bool isset_Type = false;
        bool isset_Group = false;
        bool isset_CustNo = false;
        bool isset_ProjNo = false;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // A Stop field marks the end of this struct's field list on the wire.
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field with ID 1 but a non-string wire type is skipped rather than rejected,
              // which leaves isset_Type false so the check after the loop throws.
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                Type = await iprot.ReadStringAsync(cancellationToken);
                isset_Type = true;
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                Group = await iprot.ReadStringAsync(cancellationToken);
                isset_Group = true;
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                CustNo = await iprot.ReadStringAsync(cancellationToken);
                isset_CustNo = true;
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ProjNo = await iprot.ReadStringAsync(cancellationToken);
                isset_ProjNo = true;
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown field IDs are skipped so that input carrying extra fields still decodes.
            default: 
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        await iprot.ReadStructEndAsync(cancellationToken);
        // The checks run only after the whole struct is consumed. If field 3 never arrived, this
        // throws INVALID_DATA even though Type, Group and ProjNo were already assigned on the
        // object.
        if (!isset_Type)
          throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
        if (!isset_Group)
          throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
        if (!isset_CustNo)
          throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
        if (!isset_ProjNo)
          throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("ProjProjectTableIdent");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for all four fields; its name, type and ID are overwritten before
        // each WriteFieldBeginAsync.
        var field = new Thrift.Protocol.Entities.TField();
        field.Name = "Type";
        field.Type = Thrift.Protocol.Entities.TType.String;
        field.ID = 1;
        await oprot.WriteFieldBeginAsync(field, cancellationToken);
        // Writes Type as it stands, without checking that it was ever set.
        await oprot.WriteStringAsync(Type, cancellationToken);
        await oprot.WriteFieldEndAsync(cancellationToken);
        field.Name = "Group";
        field.Type = Thrift.Protocol.Entities.TType.String;
        field.ID = 2;
        await oprot.WriteFieldBeginAsync(field, cancellationToken);
        await oprot.WriteStringAsync(Group, cancellationToken);
        await oprot.WriteFieldEndAsync(cancellationToken);
        field.Name = "CustNo";
        field.Type = Thrift.Protocol.Entities.TType.String;
        field.ID = 3;
        await oprot.WriteFieldBeginAsync(field, cancellationToken);
        await oprot.WriteStringAsync(CustNo, cancellationToken);
        await oprot.WriteFieldEndAsync(cancellationToken);
        field.Name = "ProjNo";
        field.Type = Thrift.Protocol.Entities.TType.String;
        field.ID = 4;
        await oprot.WriteFieldBeginAsync(field, cancellationToken);
        await oprot.WriteStringAsync(ProjNo, cancellationToken);
        await oprot.WriteFieldEndAsync(cancellationToken);
        // The Stop marker is what the read loop waits for before it leaves.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Compares all four strings with Object.Equals, so two nulls count as equal. A null argument
    /// or one of another type gives false.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as ProjProjectTableIdent;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return global::System.Object.Equals(Type, other.Type)
        && global::System.Object.Equals(Group, other.Group)
        && global::System.Object.Equals(CustNo, other.CustNo)
        && global::System.Object.Equals(ProjNo, other.ProjNo);
    }

    public override int GetHashCode() {
      // Starts at 157, then multiplies by 397 and adds each string's hash in field order;
      // unchecked lets overflow wrap. After Type the value is 62329 plus Type's hash.
      int hashcode = 157;
      unchecked {
        hashcode = (hashcode * 397) + Type.GetHashCode();
        hashcode = (hashcode * 397) + Group.GetHashCode();
        hashcode = (hashcode * 397) + CustNo.GetHashCode();
        hashcode = (hashcode * 397) + ProjNo.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      // Appends each field label and value in wire order and leaves value formatting to Thrift's
      // ToString extension.
      var __sb = new global::System.Text.StringBuilder("ProjProjectTableIdent(");
      __sb.Append(", Type: ");
      global::Thrift.Collections.ToStringExtensions.ToString(Type, __sb, true);
      __sb.Append(", Group: ");
      global::Thrift.Collections.ToStringExtensions.ToString(Group, __sb, true);
      __sb.Append(", CustNo: ");
      global::Thrift.Collections.ToStringExtensions.ToString(CustNo, __sb, true);
      __sb.Append(", ProjNo: ");
      global::Thrift.Collections.ToStringExtensions.ToString(ProjNo, __sb, true);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Pairs a required identity with optional columns whose presence is tracked in __isset.
  /// </summary>
  public class ProjProjectTableRecord : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {

    public ProjProjectTableIdent Identity { get; set; }

    private ProjProjectTableColumns _Columns;
    public ProjProjectTableColumns Columns
    {
      get
      {
        return _Columns;
      }
      // Any assignment, including null, marks Columns as set. Write, hash and ToString also
      // require a non-null value, while Equals looks only at the flag.
      set
      {
        __isset.Columns = true;
        this._Columns = value;
      }
    }


    /// <summary>
    /// Public flag struct. Clearing __isset.Columns hides Columns from write, hash, ToString and
    /// Equals without changing the stored value.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool Columns;
    }

    public ProjProjectTableRecord() {
    }

    /// <summary>
    /// Sets only Identity, so Columns stays unset until assigned.
    /// </summary>
    public ProjProjectTableRecord(ProjProjectTableIdent Identity) : this() {
      this.Identity = Identity;
    }

    public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        bool isset_Identity = false;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // A fresh identity is read for each field 1. Its ReadAsync throws if any of its
                // four strings is missing, and that exception ends this read too.
                Identity = new ProjProjectTableIdent();
                await Identity.ReadAsync(iprot, cancellationToken);
                isset_Identity = true;
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // Assigning through the property sets __isset.Columns, so columns read from the
                // wire are written back out.
                Columns = new ProjProjectTableColumns();
                await Columns.ReadAsync(iprot, cancellationToken);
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
        // Only Identity is required. A record with no field 2 reads successfully with Columns null
        // and unset.
        if (!isset_Identity)
          throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("ProjProjectTableRecord");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        field.Name = "Identity";
        field.Type = Thrift.Protocol.Entities.TType.Struct;
        field.ID = 1;
        await oprot.WriteFieldBeginAsync(field, cancellationToken);
        // Identity is written without a null check, so it must be assigned before WriteAsync.
        await Identity.WriteAsync(oprot, cancellationToken);
        await oprot.WriteFieldEndAsync(cancellationToken);
        // Columns is written only when it is both non-null and flagged; after Columns = null
        // nothing is sent for field 2.
        if (Columns != null && __isset.Columns) {
          field.Name = "Columns";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Columns.WriteAsync(oprot, cancellationToken);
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
      var other = that as ProjProjectTableRecord;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Equal when the identities match, the Columns flags match, and, if set, the Columns values
      // match. Two unset records holding different stored Columns values still compare equal.
      return global::System.Object.Equals(Identity, other.Identity)
        && System.Object.Equals(__isset.Columns == other.__isset.Columns, true) && ((!__isset.Columns) || (global::System.Object.Equals(Columns, other.Columns)));
    }

    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        // Mixes in Identity's hash first, then Columns' hash only when it is non-null and flagged.
        hashcode = (hashcode * 397) + Identity.GetHashCode();
        if (Columns != null && __isset.Columns)
        hashcode = (hashcode * 397) + Columns.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      var __sb = new global::System.Text.StringBuilder("ProjProjectTableRecord(");
      __sb.Append(", Identity: ");
      global::Thrift.Collections.ToStringExtensions.ToString(Identity, __sb, true);
      // Columns appears in the text only when it would also be written to the wire.
      if (Columns != null && __isset.Columns) {
        __sb.Append(", Columns: ");
        global::Thrift.Collections.ToStringExtensions.ToString(Columns, __sb, true);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
