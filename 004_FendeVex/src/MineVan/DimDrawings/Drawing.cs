/*
 * Holds one drawing record of twenty-one optional fields and converts it to and from a Thrift
 * protocol stream. The fields are strings, lists of strings, or a list of SalesIDs records. Every
 * property setter also raises a matching flag in __isset. That flag, together with a null check,
 * decides whether a value is written by WriteAsync, compared by Equals, hashed by GetHashCode and
 * printed by ToString. ReadAsync fills properties by numeric field ID as they arrive, and
 * WriteAsync emits them in ascending ID order from 1 to 21, so the two must agree on each field's
 * ID and wire type.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;


#pragma warning disable IDE0079  // remove unnecessary pragmas
#pragma warning disable IDE1006  // parts of the code use IDL spelling

namespace MineVan.DimDrawings
{
  /// <summary>
  /// Reading and writing go through ReadAsync and WriteAsync against a caller-supplied TProtocol.
  /// An instance is mutable and contains no locking, so one object shared across threads needs
  /// outside coordination.
  /// </summary>
  public class Drawing : TBase, TUnionBase
  {

    /// <summary>
    /// One flag per property, all false in a new Drawing because a struct's bools default to false.
    /// A flag turns true the first time its property setter runs, even when the value assigned is
    /// null, and no code in this class sets it back to false. A caller can still clear a flag by
    /// writing to __isset directly, which hides the field from WriteAsync, Equals, GetHashCode and
    /// ToString while leaving the stored value in place.
    /// </summary>
    public struct Isset
    {
      public bool Ufid;
      public bool DrawingNumber;
      public bool SalesIDs;
      public bool SalesCode;
      public bool VersionCodes;
      public bool PressureCharacteristics;
      public bool InletDiameter_Inch;
      public bool InletDiameter_Metric;
      public bool SuctionInletDiameter_Inch;
      public bool SuctionInletDiameter_Metric;
      public bool OutletDiameter_Inch;
      public bool OutletDiameter_Metric;
      public bool DischargeDiameter_Inch;
      public bool DischargeDiameter_Metric;
      public bool DriveUnits;
      public bool Extra1;
      public bool Extra2;
      public bool DrawingType;
      public bool LifecycleState;
      public bool ModifiedDate;
      public bool Issue;
    }

    /// <summary>
    /// Backing storage for the properties below. Every method in this class reads and assigns
    /// through the properties rather than these fields, so each assignment there also updates
    /// __isset.
    /// </summary>
    private string _Ufid;
    private string _DrawingNumber;
    /// <summary>
    /// Holds nested SalesIDs records, each of which reads and writes itself through its own
    /// ReadAsync and WriteAsync calls on the same protocol.
    /// </summary>
    private List<SalesIDs> _SalesIDs;
    private string _SalesCode;
    /// <summary>
    /// The three string lists (this one, _PressureCharacteristics and _DriveUnits) travel as Thrift
    /// lists of string elements. A null list is treated as absent even when its flag is set.
    /// </summary>
    private List<string> _VersionCodes;
    private List<string> _PressureCharacteristics;
    private string _InletDiameter_Inch;
    private string _InletDiameter_Metric;
    private string _SuctionInletDiameter_Inch;
    private string _SuctionInletDiameter_Metric;
    private string _OutletDiameter_Inch;
    private string _OutletDiameter_Metric;
    private string _DischargeDiameter_Inch;
    private string _DischargeDiameter_Metric;
    private List<string> _DriveUnits;
    private string _Extra1;
    private string _Extra2;
    private string _DrawingType;
    private string _LifecycleState;
    private string _ModifiedDate;
    private string _Issue;

    /// <summary>
    /// Public and mutable: because this is a struct field, outside code can change a single flag in
    /// place. For example, after d.__isset.Issue = false, WriteAsync skips Issue while d.Issue
    /// still returns the old value.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// Each property follows the same pattern: the getter returns the backing field, and the setter
    /// records presence in __isset before storing the value. Assigning null therefore marks the
    /// field present but still keeps it out of WriteAsync, GetHashCode and ToString, which all
    /// require a non-null value.
    /// </summary>
    public string Ufid
    {
      get
      {
        return _Ufid;
      }
      set
      {
        __isset.Ufid = true;
        this._Ufid = value;
      }
    }

    public string DrawingNumber
    {
      get
      {
        return _DrawingNumber;
      }
      set
      {
        __isset.DrawingNumber = true;
        this._DrawingNumber = value;
      }
    }

    /// <summary>
    /// The property shares its name with its element type SalesIDs, and C# resolves each use by
    /// context. In ReadAsync and WriteAsync, 'new SalesIDs()' builds an element, while
    /// 'SalesIDs.Add' and 'SalesIDs.Count' act on this list.
    /// </summary>
    public List<SalesIDs> SalesIDs
    {
      get
      {
        return _SalesIDs;
      }
      set
      {
        __isset.SalesIDs = true;
        this._SalesIDs = value;
      }
    }

    public string SalesCode
    {
      get
      {
        return _SalesCode;
      }
      set
      {
        __isset.SalesCode = true;
        this._SalesCode = value;
      }
    }

    /// <summary>
    /// Assigning a list stores the caller's reference, not a copy. Later Add or Remove calls on
    /// that list show up in WriteAsync, Equals and GetHashCode without the setter running again.
    /// </summary>
    public List<string> VersionCodes
    {
      get
      {
        return _VersionCodes;
      }
      set
      {
        __isset.VersionCodes = true;
        this._VersionCodes = value;
      }
    }

    public List<string> PressureCharacteristics
    {
      get
      {
        return _PressureCharacteristics;
      }
      set
      {
        __isset.PressureCharacteristics = true;
        this._PressureCharacteristics = value;
      }
    }

    public string InletDiameter_Inch
    {
      get
      {
        return _InletDiameter_Inch;
      }
      set
      {
        __isset.InletDiameter_Inch = true;
        this._InletDiameter_Inch = value;
      }
    }

    public string InletDiameter_Metric
    {
      get
      {
        return _InletDiameter_Metric;
      }
      set
      {
        __isset.InletDiameter_Metric = true;
        this._InletDiameter_Metric = value;
      }
    }

    public string SuctionInletDiameter_Inch
    {
      get
      {
        return _SuctionInletDiameter_Inch;
      }
      set
      {
        __isset.SuctionInletDiameter_Inch = true;
        this._SuctionInletDiameter_Inch = value;
      }
    }

    public string SuctionInletDiameter_Metric
    {
      get
      {
        return _SuctionInletDiameter_Metric;
      }
      set
      {
        __isset.SuctionInletDiameter_Metric = true;
        this._SuctionInletDiameter_Metric = value;
      }
    }

    public string OutletDiameter_Inch
    {
      get
      {
        return _OutletDiameter_Inch;
      }
      set
      {
        __isset.OutletDiameter_Inch = true;
        this._OutletDiameter_Inch = value;
      }
    }

    public string OutletDiameter_Metric
    {
      get
      {
        return _OutletDiameter_Metric;
      }
      set
      {
        __isset.OutletDiameter_Metric = true;
        this._OutletDiameter_Metric = value;
      }
    }

    public string DischargeDiameter_Inch
    {
      get
      {
        return _DischargeDiameter_Inch;
      }
      set
      {
        __isset.DischargeDiameter_Inch = true;
        this._DischargeDiameter_Inch = value;
      }
    }

    public string DischargeDiameter_Metric
    {
      get
      {
        return _DischargeDiameter_Metric;
      }
      set
      {
        __isset.DischargeDiameter_Metric = true;
        this._DischargeDiameter_Metric = value;
      }
    }

    public List<string> DriveUnits
    {
      get
      {
        return _DriveUnits;
      }
      set
      {
        __isset.DriveUnits = true;
        this._DriveUnits = value;
      }
    }

    public string Extra1
    {
      get
      {
        return _Extra1;
      }
      set
      {
        __isset.Extra1 = true;
        this._Extra1 = value;
      }
    }

    public string Extra2
    {
      get
      {
        return _Extra2;
      }
      set
      {
        __isset.Extra2 = true;
        this._Extra2 = value;
      }
    }

    public string DrawingType
    {
      get
      {
        return _DrawingType;
      }
      set
      {
        __isset.DrawingType = true;
        this._DrawingType = value;
      }
    }

    public string LifecycleState
    {
      get
      {
        return _LifecycleState;
      }
      set
      {
        __isset.LifecycleState = true;
        this._LifecycleState = value;
      }
    }

    public string ModifiedDate
    {
      get
      {
        return _ModifiedDate;
      }
      set
      {
        __isset.ModifiedDate = true;
        this._ModifiedDate = value;
      }
    }

    public string Issue
    {
      get
      {
        return _Issue;
      }
      set
      {
        __isset.Issue = true;
        this._Issue = value;
      }
    }


    /// <summary>
    /// Leaves every backing field null and every __isset flag false. A fresh Drawing therefore
    /// writes as an empty struct (just the stop marker), prints as 'Drawing()' and hashes to 157.
    /// </summary>
    public Drawing()
    {
    }

    /// <summary>
    /// Reads one struct from iprot into this instance, field by field, until the protocol reports a
    /// Stop field. Only the properties whose IDs and types arrive are assigned; absent fields keep
    /// their previous values and flags, so reading into a reused Drawing merges rather than
    /// replaces. A field that appears twice overwrites the earlier value, and a list field is
    /// replaced by a new list rather than appended to.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // The nesting counter is raised on entry and lowered in the finally block, so it stays
      // balanced even when a read throws or is cancelled. Nested SalesIDs reads raise it again,
      // which lets the protocol track how deeply structs nest.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          // Each iteration consumes one field header. A header of type TType.Stop marks the end of
          // the struct and has no value to read.
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop)
          {
            break;
          }

          // Dispatch uses the numeric ID only; the field name on the wire is not consulted here.
          // Renaming a property leaves reading unaffected, but changing an ID breaks agreement
          // with WriteAsync and with any peer.
          switch (field.ID)
          {
            case 1:
              // A known ID arriving with an unexpected wire type is skipped rather than rejected,
              // leaving Ufid and its flag as they were. Every case below follows the same rule.
              if (field.Type == TType.String)
              {
                Ufid = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                // Skipping consumes the value's bytes for the stated type, so the stream stays
                // aligned for the next field header.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                DrawingNumber = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // ID 3 is the only field whose elements are structs; all other lists hold strings.
            case 3:
              if (field.Type == TType.List)
              {
                {
                  // The list header supplies the element count, and the new list is pre-sized to
                  // it. A count of zero yields an empty list with SalesIDs still marked present.
                  TList _list4 = await iprot.ReadListBeginAsync(cancellationToken);
                  SalesIDs = new List<SalesIDs>(_list4.Count);
                  for(int _i5 = 0; _i5 < _list4.Count; ++_i5)
                  {
                    SalesIDs _elem6;
                    // Each element is a fresh SalesIDs that reads its own fields from the same
                    // protocol. The loop has therefore advanced the stream past every nested
                    // struct before ReadListEndAsync runs.
                    _elem6 = new SalesIDs();
                    await _elem6.ReadAsync(iprot, cancellationToken);
                    SalesIDs.Add(_elem6);
                  }
                  // Closes the list after exactly Count elements have been read. A header whose
                  // count disagrees with the data that follows leaves every later read misaligned.
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String)
              {
                SalesCode = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.List)
              {
                {
                  // For a header count of 3, three strings are read in order and added to
                  // VersionCodes at indices 0, 1 and 2, preserving wire order.
                  TList _list7 = await iprot.ReadListBeginAsync(cancellationToken);
                  VersionCodes = new List<string>(_list7.Count);
                  for(int _i8 = 0; _i8 < _list7.Count; ++_i8)
                  {
                    string _elem9;
                    _elem9 = await iprot.ReadStringAsync(cancellationToken);
                    VersionCodes.Add(_elem9);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.List)
              {
                {
                  TList _list10 = await iprot.ReadListBeginAsync(cancellationToken);
                  PressureCharacteristics = new List<string>(_list10.Count);
                  for(int _i11 = 0; _i11 < _list10.Count; ++_i11)
                  {
                    string _elem12;
                    _elem12 = await iprot.ReadStringAsync(cancellationToken);
                    PressureCharacteristics.Add(_elem12);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs 7 through 14 are eight independent string fields read identically. Nothing here
            // converts an Inch value into its Metric partner, checks that they agree, or requires
            // both to be present.
            case 7:
              if (field.Type == TType.String)
              {
                InletDiameter_Inch = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.String)
              {
                InletDiameter_Metric = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.String)
              {
                SuctionInletDiameter_Inch = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.String)
              {
                SuctionInletDiameter_Metric = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.String)
              {
                OutletDiameter_Inch = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.String)
              {
                OutletDiameter_Metric = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.String)
              {
                DischargeDiameter_Inch = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.String)
              {
                DischargeDiameter_Metric = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // ID 15 is read exactly like IDs 5 and 6: a new string list sized from the header
            // replaces whatever DriveUnits held before.
            case 15:
              if (field.Type == TType.List)
              {
                {
                  TList _list13 = await iprot.ReadListBeginAsync(cancellationToken);
                  DriveUnits = new List<string>(_list13.Count);
                  for(int _i14 = 0; _i14 < _list13.Count; ++_i14)
                  {
                    string _elem15;
                    _elem15 = await iprot.ReadStringAsync(cancellationToken);
                    DriveUnits.Add(_elem15);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs 16 to 21 are plain strings. ModifiedDate, at 20, is carried as text, and no date
            // parsing or validation happens anywhere in this class.
            case 16:
              if (field.Type == TType.String)
              {
                Extra1 = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 17:
              if (field.Type == TType.String)
              {
                Extra2 = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 18:
              if (field.Type == TType.String)
              {
                DrawingType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 19:
              if (field.Type == TType.String)
              {
                LifecycleState = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 20:
              if (field.Type == TType.String)
              {
                ModifiedDate = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 21:
              if (field.Type == TType.String)
              {
                Issue = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Any ID outside 1–21 is skipped, so input carrying extra fields still parses and the
            // extras are dropped; they do not survive a later WriteAsync.
            default:
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Every field, whether assigned or skipped, is closed before the next header is read,
          // keeping field-framing protocols in step.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only after the Stop field, closing the struct opened by ReadStructBeginAsync.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes this instance as one struct: only fields whose flag is set and whose value is
    /// non-null are emitted, in ascending ID order, followed by a Stop marker. For example, with
    /// only Ufid and Issue set, the output holds field 1, field 21 and the stop. ReadAsync on the
    /// other side then leaves fields 2 to 20 untouched. The nesting counter is raised and released
    /// in finally, just as in ReadAsync.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is handed to the protocol, but ReadAsync discards what
        // ReadStructBeginAsync returns. The name therefore matters only to protocols that record
        // it.
        var struc = new TStruct("Drawing");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for every field, and its Name, Type and ID are overwritten before
        // each WriteFieldBeginAsync. All three must be set in every block, or a value left from
        // the previous field would be written.
        var field = new TField();
        // Both conditions are required: a set flag with a null value leaves nothing to write, and
        // a non-null value whose flag was cleared through __isset is treated as absent.
        if (Ufid != null && __isset.Ufid)
        {
          // Names are placed in the header alongside IDs. Since ReadAsync dispatches on ID alone,
          // the names affect only protocols that write them out.
          field.Name = "Ufid";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Ufid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DrawingNumber != null && __isset.DrawingNumber)
        {
          field.Name = "DrawingNumber";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DrawingNumber, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SalesIDs != null && __isset.SalesIDs)
        {
          field.Name = "SalesIDs";
          field.Type = TType.List;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The header declares TType.Struct and the current Count, then elements follow in list
          // order, each written by its own WriteAsync. The list must not change between reading
          // Count and finishing the loop, or the declared count would not match the elements
          // written.
          await oprot.WriteListBeginAsync(new TList(TType.Struct, SalesIDs.Count), cancellationToken);
          foreach (SalesIDs _iter16 in SalesIDs)
          {
            await _iter16.WriteAsync(oprot, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SalesCode != null && __isset.SalesCode)
        {
          field.Name = "SalesCode";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VersionCodes != null && __isset.VersionCodes)
        {
          field.Name = "VersionCodes";
          field.Type = TType.List;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // An empty list still writes a header with count 0. ReadAsync turns that back into an
          // empty list that is marked present.
          await oprot.WriteListBeginAsync(new TList(TType.String, VersionCodes.Count), cancellationToken);
          foreach (string _iter17 in VersionCodes)
          {
            await oprot.WriteStringAsync(_iter17, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PressureCharacteristics != null && __isset.PressureCharacteristics)
        {
          field.Name = "PressureCharacteristics";
          field.Type = TType.List;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new TList(TType.String, PressureCharacteristics.Count), cancellationToken);
          foreach (string _iter18 in PressureCharacteristics)
          {
            await oprot.WriteStringAsync(_iter18, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InletDiameter_Inch != null && __isset.InletDiameter_Inch)
        {
          field.Name = "InletDiameter_Inch";
          field.Type = TType.String;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InletDiameter_Inch, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InletDiameter_Metric != null && __isset.InletDiameter_Metric)
        {
          field.Name = "InletDiameter_Metric";
          field.Type = TType.String;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InletDiameter_Metric, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SuctionInletDiameter_Inch != null && __isset.SuctionInletDiameter_Inch)
        {
          field.Name = "SuctionInletDiameter_Inch";
          field.Type = TType.String;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SuctionInletDiameter_Inch, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SuctionInletDiameter_Metric != null && __isset.SuctionInletDiameter_Metric)
        {
          field.Name = "SuctionInletDiameter_Metric";
          field.Type = TType.String;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SuctionInletDiameter_Metric, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (OutletDiameter_Inch != null && __isset.OutletDiameter_Inch)
        {
          field.Name = "OutletDiameter_Inch";
          field.Type = TType.String;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(OutletDiameter_Inch, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (OutletDiameter_Metric != null && __isset.OutletDiameter_Metric)
        {
          field.Name = "OutletDiameter_Metric";
          field.Type = TType.String;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(OutletDiameter_Metric, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DischargeDiameter_Inch != null && __isset.DischargeDiameter_Inch)
        {
          field.Name = "DischargeDiameter_Inch";
          field.Type = TType.String;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DischargeDiameter_Inch, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DischargeDiameter_Metric != null && __isset.DischargeDiameter_Metric)
        {
          field.Name = "DischargeDiameter_Metric";
          field.Type = TType.String;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DischargeDiameter_Metric, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // DriveUnits is written the same way as the other string lists, so an Equals comparison
        // after a write-read round trip depends on the elements and their order.
        if (DriveUnits != null && __isset.DriveUnits)
        {
          field.Name = "DriveUnits";
          field.Type = TType.List;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new TList(TType.String, DriveUnits.Count), cancellationToken);
          foreach (string _iter19 in DriveUnits)
          {
            await oprot.WriteStringAsync(_iter19, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Extra1 != null && __isset.Extra1)
        {
          field.Name = "Extra1";
          field.Type = TType.String;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Extra1, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Extra2 != null && __isset.Extra2)
        {
          field.Name = "Extra2";
          field.Type = TType.String;
          field.ID = 17;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Extra2, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DrawingType != null && __isset.DrawingType)
        {
          field.Name = "DrawingType";
          field.Type = TType.String;
          field.ID = 18;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DrawingType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LifecycleState != null && __isset.LifecycleState)
        {
          field.Name = "LifecycleState";
          field.Type = TType.String;
          field.ID = 19;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(LifecycleState, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ModifiedDate != null && __isset.ModifiedDate)
        {
          field.Name = "ModifiedDate";
          field.Type = TType.String;
          field.ID = 20;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ModifiedDate, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Issue != null && __isset.Issue)
        {
          field.Name = "Issue";
          field.Type = TType.String;
          field.ID = 21;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Issue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is what ends the receiving ReadAsync loop. Without it, the reader would
        // take the following bytes as another field header.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two Drawings are equal when, for each of the 21 fields, their presence flags match and,
    /// where set, their values match; unset fields are ignored even if the stored values differ.
    /// Strings use Object.Equals, which handles nulls and compares by value, while the four lists
    /// use TCollections.Equals on their contents. A flag set with a null value does not equal an
    /// unset flag. So after a.Issue = null, a no longer equals a fresh Drawing, even though both
    /// write the same bytes and hash to 157.
    /// </summary>
    public override bool Equals(object that)
    {
      // A null or non-Drawing argument fails the pattern match and returns false. The same
      // reference returns true without comparing any field.
      if (!(that is Drawing other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.Ufid == other.__isset.Ufid) && ((!__isset.Ufid) || (global::System.Object.Equals(Ufid, other.Ufid))))
        && ((__isset.DrawingNumber == other.__isset.DrawingNumber) && ((!__isset.DrawingNumber) || (global::System.Object.Equals(DrawingNumber, other.DrawingNumber))))
        && ((__isset.SalesIDs == other.__isset.SalesIDs) && ((!__isset.SalesIDs) || (TCollections.Equals(SalesIDs, other.SalesIDs))))
        && ((__isset.SalesCode == other.__isset.SalesCode) && ((!__isset.SalesCode) || (global::System.Object.Equals(SalesCode, other.SalesCode))))
        && ((__isset.VersionCodes == other.__isset.VersionCodes) && ((!__isset.VersionCodes) || (TCollections.Equals(VersionCodes, other.VersionCodes))))
        && ((__isset.PressureCharacteristics == other.__isset.PressureCharacteristics) && ((!__isset.PressureCharacteristics) || (TCollections.Equals(PressureCharacteristics, other.PressureCharacteristics))))
        && ((__isset.InletDiameter_Inch == other.__isset.InletDiameter_Inch) && ((!__isset.InletDiameter_Inch) || (global::System.Object.Equals(InletDiameter_Inch, other.InletDiameter_Inch))))
        && ((__isset.InletDiameter_Metric == other.__isset.InletDiameter_Metric) && ((!__isset.InletDiameter_Metric) || (global::System.Object.Equals(InletDiameter_Metric, other.InletDiameter_Metric))))
        && ((__isset.SuctionInletDiameter_Inch == other.__isset.SuctionInletDiameter_Inch) && ((!__isset.SuctionInletDiameter_Inch) || (global::System.Object.Equals(SuctionInletDiameter_Inch, other.SuctionInletDiameter_Inch))))
        && ((__isset.SuctionInletDiameter_Metric == other.__isset.SuctionInletDiameter_Metric) && ((!__isset.SuctionInletDiameter_Metric) || (global::System.Object.Equals(SuctionInletDiameter_Metric, other.SuctionInletDiameter_Metric))))
        && ((__isset.OutletDiameter_Inch == other.__isset.OutletDiameter_Inch) && ((!__isset.OutletDiameter_Inch) || (global::System.Object.Equals(OutletDiameter_Inch, other.OutletDiameter_Inch))))
        && ((__isset.OutletDiameter_Metric == other.__isset.OutletDiameter_Metric) && ((!__isset.OutletDiameter_Metric) || (global::System.Object.Equals(OutletDiameter_Metric, other.OutletDiameter_Metric))))
        && ((__isset.DischargeDiameter_Inch == other.__isset.DischargeDiameter_Inch) && ((!__isset.DischargeDiameter_Inch) || (global::System.Object.Equals(DischargeDiameter_Inch, other.DischargeDiameter_Inch))))
        && ((__isset.DischargeDiameter_Metric == other.__isset.DischargeDiameter_Metric) && ((!__isset.DischargeDiameter_Metric) || (global::System.Object.Equals(DischargeDiameter_Metric, other.DischargeDiameter_Metric))))
        && ((__isset.DriveUnits == other.__isset.DriveUnits) && ((!__isset.DriveUnits) || (TCollections.Equals(DriveUnits, other.DriveUnits))))
        && ((__isset.Extra1 == other.__isset.Extra1) && ((!__isset.Extra1) || (global::System.Object.Equals(Extra1, other.Extra1))))
        && ((__isset.Extra2 == other.__isset.Extra2) && ((!__isset.Extra2) || (global::System.Object.Equals(Extra2, other.Extra2))))
        && ((__isset.DrawingType == other.__isset.DrawingType) && ((!__isset.DrawingType) || (global::System.Object.Equals(DrawingType, other.DrawingType))))
        && ((__isset.LifecycleState == other.__isset.LifecycleState) && ((!__isset.LifecycleState) || (global::System.Object.Equals(LifecycleState, other.LifecycleState))))
        && ((__isset.ModifiedDate == other.__isset.ModifiedDate) && ((!__isset.ModifiedDate) || (global::System.Object.Equals(ModifiedDate, other.ModifiedDate))))
        && ((__isset.Issue == other.__isset.Issue) && ((!__isset.Issue) || (global::System.Object.Equals(Issue, other.Issue))));
    }

    /// <summary>
    /// Starts at 157 and, for each set, non-null field in ID order, multiplies by 397 and adds that
    /// field's hash; unchecked makes the products wrap on overflow instead of throwing. With only
    /// Ufid set and hash h, the result is 157 * 397 + h = 62329 + h. Adding DrawingNumber with hash
    /// k gives (62329 + h) * 397 + k. Because field order is fixed, swapping two fields' values
    /// generally changes the result.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if((Ufid != null) && __isset.Ufid)
        {
          hashcode = (hashcode * 397) + Ufid.GetHashCode();
        }
        if((DrawingNumber != null) && __isset.DrawingNumber)
        {
          hashcode = (hashcode * 397) + DrawingNumber.GetHashCode();
        }
        if((SalesIDs != null) && __isset.SalesIDs)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(SalesIDs);
        }
        if((SalesCode != null) && __isset.SalesCode)
        {
          hashcode = (hashcode * 397) + SalesCode.GetHashCode();
        }
        if((VersionCodes != null) && __isset.VersionCodes)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(VersionCodes);
        }
        if((PressureCharacteristics != null) && __isset.PressureCharacteristics)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(PressureCharacteristics);
        }
        if((InletDiameter_Inch != null) && __isset.InletDiameter_Inch)
        {
          hashcode = (hashcode * 397) + InletDiameter_Inch.GetHashCode();
        }
        if((InletDiameter_Metric != null) && __isset.InletDiameter_Metric)
        {
          hashcode = (hashcode * 397) + InletDiameter_Metric.GetHashCode();
        }
        if((SuctionInletDiameter_Inch != null) && __isset.SuctionInletDiameter_Inch)
        {
          hashcode = (hashcode * 397) + SuctionInletDiameter_Inch.GetHashCode();
        }
        if((SuctionInletDiameter_Metric != null) && __isset.SuctionInletDiameter_Metric)
        {
          hashcode = (hashcode * 397) + SuctionInletDiameter_Metric.GetHashCode();
        }
        if((OutletDiameter_Inch != null) && __isset.OutletDiameter_Inch)
        {
          hashcode = (hashcode * 397) + OutletDiameter_Inch.GetHashCode();
        }
        if((OutletDiameter_Metric != null) && __isset.OutletDiameter_Metric)
        {
          hashcode = (hashcode * 397) + OutletDiameter_Metric.GetHashCode();
        }
        if((DischargeDiameter_Inch != null) && __isset.DischargeDiameter_Inch)
        {
          hashcode = (hashcode * 397) + DischargeDiameter_Inch.GetHashCode();
        }
        if((DischargeDiameter_Metric != null) && __isset.DischargeDiameter_Metric)
        {
          hashcode = (hashcode * 397) + DischargeDiameter_Metric.GetHashCode();
        }
        if((DriveUnits != null) && __isset.DriveUnits)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(DriveUnits);
        }
        if((Extra1 != null) && __isset.Extra1)
        {
          hashcode = (hashcode * 397) + Extra1.GetHashCode();
        }
        if((Extra2 != null) && __isset.Extra2)
        {
          hashcode = (hashcode * 397) + Extra2.GetHashCode();
        }
        if((DrawingType != null) && __isset.DrawingType)
        {
          hashcode = (hashcode * 397) + DrawingType.GetHashCode();
        }
        if((LifecycleState != null) && __isset.LifecycleState)
        {
          hashcode = (hashcode * 397) + LifecycleState.GetHashCode();
        }
        if((ModifiedDate != null) && __isset.ModifiedDate)
        {
          hashcode = (hashcode * 397) + ModifiedDate.GetHashCode();
        }
        if((Issue != null) && __isset.Issue)
        {
          hashcode = (hashcode * 397) + Issue.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Builds 'Drawing(' followed by a 'Name: value' entry for each set, non-null field in ID
    /// order, separated by ', ', then ')'. With only Ufid and Issue set, the text has the shape
    /// 'Drawing(Ufid: …, Issue: …)'; with nothing set, it is 'Drawing()'.
    /// </summary>
    public override string ToString() {
      var __sb = new StringBuilder("Drawing(");
      bool __first = true;
      if (Ufid != null && __isset.Ufid)
      {
        // __first suppresses the separator before whichever entry happens to come first. The check
        // must stay in every block, since any field may be the first one present.
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ufid: ");
        // Strings have no ToString(StringBuilder) of their own, so this calls the extension
        // overload in scope, which appends the value into the same builder rather than returning a
        // new string.
        Ufid.ToString(__sb);
      }
      if (DrawingNumber != null && __isset.DrawingNumber)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrawingNumber: ");
        DrawingNumber.ToString(__sb);
      }
      if (SalesIDs != null && __isset.SalesIDs)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SalesIDs: ");
        // The list and its SalesIDs items go through the same overload used for the strings. How
        // nested records are shown is decided there, not in this method.
        SalesIDs.ToString(__sb);
      }
      if (SalesCode != null && __isset.SalesCode)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SalesCode: ");
        SalesCode.ToString(__sb);
      }
      if (VersionCodes != null && __isset.VersionCodes)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VersionCodes: ");
        VersionCodes.ToString(__sb);
      }
      if (PressureCharacteristics != null && __isset.PressureCharacteristics)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PressureCharacteristics: ");
        PressureCharacteristics.ToString(__sb);
      }
      if (InletDiameter_Inch != null && __isset.InletDiameter_Inch)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletDiameter_Inch: ");
        InletDiameter_Inch.ToString(__sb);
      }
      if (InletDiameter_Metric != null && __isset.InletDiameter_Metric)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletDiameter_Metric: ");
        InletDiameter_Metric.ToString(__sb);
      }
      if (SuctionInletDiameter_Inch != null && __isset.SuctionInletDiameter_Inch)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SuctionInletDiameter_Inch: ");
        SuctionInletDiameter_Inch.ToString(__sb);
      }
      if (SuctionInletDiameter_Metric != null && __isset.SuctionInletDiameter_Metric)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SuctionInletDiameter_Metric: ");
        SuctionInletDiameter_Metric.ToString(__sb);
      }
      if (OutletDiameter_Inch != null && __isset.OutletDiameter_Inch)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OutletDiameter_Inch: ");
        OutletDiameter_Inch.ToString(__sb);
      }
      if (OutletDiameter_Metric != null && __isset.OutletDiameter_Metric)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OutletDiameter_Metric: ");
        OutletDiameter_Metric.ToString(__sb);
      }
      if (DischargeDiameter_Inch != null && __isset.DischargeDiameter_Inch)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DischargeDiameter_Inch: ");
        DischargeDiameter_Inch.ToString(__sb);
      }
      if (DischargeDiameter_Metric != null && __isset.DischargeDiameter_Metric)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DischargeDiameter_Metric: ");
        DischargeDiameter_Metric.ToString(__sb);
      }
      if (DriveUnits != null && __isset.DriveUnits)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DriveUnits: ");
        DriveUnits.ToString(__sb);
      }
      if (Extra1 != null && __isset.Extra1)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Extra1: ");
        Extra1.ToString(__sb);
      }
      if (Extra2 != null && __isset.Extra2)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Extra2: ");
        Extra2.ToString(__sb);
      }
      if (DrawingType != null && __isset.DrawingType)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrawingType: ");
        DrawingType.ToString(__sb);
      }
      if (LifecycleState != null && __isset.LifecycleState)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LifecycleState: ");
        LifecycleState.ToString(__sb);
      }
      if (ModifiedDate != null && __isset.ModifiedDate)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ModifiedDate: ");
        ModifiedDate.ToString(__sb);
      }
      if (Issue != null && __isset.Issue)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Issue: ");
        Issue.ToString(__sb);
      }
      // Appended unconditionally, closing the 'Drawing(' the builder was created with, even when
      // no field was printed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
