/*
 * Holds the five wire fields of TableDeltas and moves them to and from a Thrift protocol. Each
 * property setter raises the matching __isset flag, and that flag, not the value, decides whether
 * WriteAsync emits the field and whether the partner file's Equals, GetHashCode and ToString
 * consider it. ReadAsync assigns through the same setters, so after a read the flags show which
 * fields arrived with the expected wire type.
 */
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace IntegratedAPI
{
  public partial class TableDeltas : TBase
  {
    /// <summary>
    /// An unset field keeps its default (null, false or 0), and the getters return it without
    /// checking the flags.
    /// </summary>
    private global::System.Collections.Generic.List<DeltaRecordset> _Deltas;
    private string _LastRowKey;
    private bool _EndOfRange;
    private int _PercentCompleted;
    private string _SessionID;

    public global::System.Collections.Generic.List<DeltaRecordset> Deltas
    {
      get
      {
        return _Deltas;
      }
      set
      {
        // Assigning marks the field present even when the value is null; WriteAsync still omits a
        // null list, while Equals treats it as set.
        __isset.Deltas = true;
        this._Deltas = value;
      }
    }

    public string LastRowKey
    {
      get
      {
        return _LastRowKey;
      }
      set
      {
        __isset.LastRowKey = true;
        this._LastRowKey = value;
      }
    }

    public bool EndOfRange
    {
      get
      {
        return _EndOfRange;
      }
      set
      {
        __isset.EndOfRange = true;
        this._EndOfRange = value;
      }
    }

    public int PercentCompleted
    {
      get
      {
        return _PercentCompleted;
      }
      set
      {
        __isset.PercentCompleted = true;
        this._PercentCompleted = value;
      }
    }

    public string SessionID
    {
      get
      {
        return _SessionID;
      }
      set
      {
        __isset.SessionID = true;
        this._SessionID = value;
      }
    }


    /// <summary>
    /// This is a public field rather than a property, so callers can clear a flag in place
    /// (obj.__isset.EndOfRange = false). That drops the field from writes and comparisons without
    /// touching its value.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool Deltas;
      public bool LastRowKey;
      public bool EndOfRange;
      public bool PercentCompleted;
      public bool SessionID;
    }

    /// <summary>
    /// Every flag starts false, so a fresh instance writes only the stop marker.
    /// </summary>
    public TableDeltas() {
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // Raised here and lowered in the finally block, so the protocol's nesting count is restored
      // even when reading throws. Each nested DeltaRecordset read raises it again.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Reads field headers until the Stop marker. Fields may arrive in any order, and an ID
        // that repeats overwrites the earlier value.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }

          switch (field.ID)
          {
            case 1:
              // A known ID with an unexpected wire type is skipped rather than read, which leaves
              // the field unset.
              if (field.Type == TType.List) {
                {
                  TList _list85 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Capacity comes from the wire count. Each element is a fresh DeltaRecordset
                  // that reads its own struct body, and the new list replaces any earlier one.
                  Deltas = new global::System.Collections.Generic.List<DeltaRecordset>(_list85.Count);
                  for(int _i86 = 0; _i86 < _list85.Count; ++_i86)
                  {
                    DeltaRecordset _elem87 = new DeltaRecordset();
                    await _elem87.ReadAsync(iprot, cancellationToken);
                    Deltas.Add(_elem87);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                LastRowKey = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.Bool) {
                EndOfRange = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                PercentCompleted = await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                SessionID = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are skipped, so input carrying extra fields still parses.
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
        var struc = new TStruct("TableDeltas");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused and overwritten for each field written.
        var field = new TField();
        // Fields go out in ID order. A reference field needs both a set flag and a non-null value,
        // while EndOfRange and PercentCompleted need only the flag, so a set false or 0 is still
        // written.
        if (Deltas != null && __isset.Deltas) {
          field.Name = "Deltas";
          field.Type = TType.List;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The list header records element type Struct and the count, which ReadAsync uses to
            // know how many elements follow.
            await oprot.WriteListBeginAsync(new TList(TType.Struct, Deltas.Count), cancellationToken);
            foreach (DeltaRecordset _iter88 in Deltas)
            {
              await _iter88.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LastRowKey != null && __isset.LastRowKey) {
          field.Name = "LastRowKey";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(LastRowKey, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.EndOfRange) {
          field.Name = "EndOfRange";
          field.Type = TType.Bool;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(EndOfRange, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.PercentCompleted) {
          field.Name = "PercentCompleted";
          field.Type = TType.I32;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(PercentCompleted, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SessionID != null && __isset.SessionID) {
          field.Name = "SessionID";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SessionID, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends the reader's field loop.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

  }
}
