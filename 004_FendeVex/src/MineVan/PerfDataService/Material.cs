/*
 * Holds one material record as sixteen optional string fields and moves it to and from a Thrift
 * protocol stream. Each property setter also raises a matching flag in the public __isset struct.
 * Those flags, together with a null check, decide what WriteAsync emits and what ToString prints;
 * the flags alone decide which fields Equals and GetHashCode take into account. ReadAsync fills
 * the record through the same setters, so every field it accepts becomes flagged. Field IDs 1
 * through 16 tie each property to its wire slot, and the read switch and the write blocks must use
 * the same numbering for a round trip to return the same values.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;


#pragma warning disable IDE0079  // remove unnecessary pragmas
#pragma warning disable IDE0017  // object init can be simplified
#pragma warning disable IDE0028  // collection init can be simplified
#pragma warning disable IDE1006  // parts of the code use IDL spelling
#pragma warning disable CA1822   // empty DeepCopy() methods still non-static
#pragma warning disable IDE0083  // pattern matching "that is not SomeType" requires net5.0 but we still support earlier versions

namespace MineVan.PerfDataService
{
  /// <summary>
  /// Implementing TBase lets the protocol layer call ReadAsync and WriteAsync on a Material. All
  /// state lives in the private string fields plus __isset. No member takes a lock, so threads that
  /// share one instance need outside coordination.
  /// </summary>
  public class Material : TBase, TUnionBase
  {
    /// <summary>
    /// Backing storage for the sixteen properties, all null until assigned. Every assignment in
    /// this class goes through the properties, which keeps each value and its __isset flag in step;
    /// assigning these fields directly would change a value without flagging it.
    /// </summary>
    private string _MaterialStdNo;
    private string _Denomination;
    private string _MaterialNote;
    private string _SmsStd;
    private string _DinStd;
    private string _IsoStd;
    private string _AnsiStd;
    private string _BsStd;
    private string _JisStd;
    private string _NfStd;
    private string _EnStd;
    private string _Created;
    private string _LastUpdate;
    private string _ValidFrom;
    private string _ValidThru;
    private string _QuillID;

    /// <summary>
    /// Setting any value, null included, marks the field as set. A field that is set but null is
    /// still left out by WriteAsync and ToString, yet it counts in Equals and GetHashCode.
    /// </summary>
    public string MaterialStdNo
    {
      get
      {
        return _MaterialStdNo;
      }
      set
      {
        // The flag is raised before the value is stored. Nothing in this class lowers it again, so
        // a caller who wants a field treated as absent has to write __isset.MaterialStdNo = false
        // directly.
        __isset.MaterialStdNo = true;
        this._MaterialStdNo = value;
      }
    }

    public string Denomination
    {
      get
      {
        return _Denomination;
      }
      set
      {
        __isset.Denomination = true;
        this._Denomination = value;
      }
    }

    public string MaterialNote
    {
      get
      {
        return _MaterialNote;
      }
      set
      {
        __isset.MaterialNote = true;
        this._MaterialNote = value;
      }
    }

    /// <summary>
    /// The eight properties from SmsStd to EnStd follow the same set-and-flag pattern and occupy
    /// wire IDs 4 through 11 in declaration order.
    /// </summary>
    public string SmsStd
    {
      get
      {
        return _SmsStd;
      }
      set
      {
        __isset.SmsStd = true;
        this._SmsStd = value;
      }
    }

    public string DinStd
    {
      get
      {
        return _DinStd;
      }
      set
      {
        __isset.DinStd = true;
        this._DinStd = value;
      }
    }

    public string IsoStd
    {
      get
      {
        return _IsoStd;
      }
      set
      {
        __isset.IsoStd = true;
        this._IsoStd = value;
      }
    }

    public string AnsiStd
    {
      get
      {
        return _AnsiStd;
      }
      set
      {
        __isset.AnsiStd = true;
        this._AnsiStd = value;
      }
    }

    public string BsStd
    {
      get
      {
        return _BsStd;
      }
      set
      {
        __isset.BsStd = true;
        this._BsStd = value;
      }
    }

    public string JisStd
    {
      get
      {
        return _JisStd;
      }
      set
      {
        __isset.JisStd = true;
        this._JisStd = value;
      }
    }

    public string NfStd
    {
      get
      {
        return _NfStd;
      }
      set
      {
        __isset.NfStd = true;
        this._NfStd = value;
      }
    }

    public string EnStd
    {
      get
      {
        return _EnStd;
      }
      set
      {
        __isset.EnStd = true;
        this._EnStd = value;
      }
    }

    /// <summary>
    /// Created, LastUpdate, ValidFrom and ValidThru are plain strings. Nothing in this class parses
    /// or checks them, so whatever format the sender uses passes through unchanged.
    /// </summary>
    public string Created
    {
      get
      {
        return _Created;
      }
      set
      {
        __isset.Created = true;
        this._Created = value;
      }
    }

    public string LastUpdate
    {
      get
      {
        return _LastUpdate;
      }
      set
      {
        __isset.LastUpdate = true;
        this._LastUpdate = value;
      }
    }

    public string ValidFrom
    {
      get
      {
        return _ValidFrom;
      }
      set
      {
        __isset.ValidFrom = true;
        this._ValidFrom = value;
      }
    }

    public string ValidThru
    {
      get
      {
        return _ValidThru;
      }
      set
      {
        __isset.ValidThru = true;
        this._ValidThru = value;
      }
    }

    /// <summary>
    /// Last field, ID 16. A new field needs a new case in ReadAsync, a new block in WriteAsync, a
    /// flag in Isset, and matching entries in Equals, GetHashCode and ToString; missing any one of
    /// these makes those members disagree.
    /// </summary>
    public string QuillID
    {
      get
      {
        return _QuillID;
      }
      set
      {
        __isset.QuillID = true;
        this._QuillID = value;
      }
    }


    /// <summary>
    /// Public and mutable so callers can inspect or clear flags. Isset is a struct held in a field,
    /// so material.__isset.QuillID = false changes this instance's flags in place, whereas copying
    /// __isset into a local produces an independent snapshot whose edits don't reach the object.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// One bool per property, named after it. All start false because a struct field defaults to
    /// zeroed values.
    /// </summary>
    public struct Isset
    {
      public bool MaterialStdNo;
      public bool Denomination;
      public bool MaterialNote;
      public bool SmsStd;
      public bool DinStd;
      public bool IsoStd;
      public bool AnsiStd;
      public bool BsStd;
      public bool JisStd;
      public bool NfStd;
      public bool EnStd;
      public bool Created;
      public bool LastUpdate;
      public bool ValidFrom;
      public bool ValidThru;
      public bool QuillID;
    }

    /// <summary>
    /// Leaves every field null and every flag false. A fresh instance therefore writes no fields,
    /// only the stop marker, prints as Material(), and equals any other fresh instance.
    /// </summary>
    public Material()
    {
    }

    /// <summary>
    /// Reads one struct from iprot and assigns each recognised field through its property. It does
    /// not clear existing values first, so reading into a reused instance keeps any field the
    /// stream omits, together with its flag.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Counts this struct against the protocol's nesting limit. The finally block below undoes
      // the count even when a read throws or is cancelled, so the depth stays balanced for later
      // structs on the same protocol.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Loops over field headers until the stop marker that WriteAsync ends with. Each header
        // carries its own ID, so the order of fields on the wire does not matter.
        while (true)
        {
          TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop)
          {
            break;
          }

          // Dispatch is by numeric ID and wire type only; field names play no part in reading.
          switch (field.ID)
          {
            case 1:
              // A known ID that arrives with a type other than String is skipped rather than
              // rejected. The property then keeps its previous value and flag.
              if (field.Type == TType.String)
              {
                MaterialStdNo = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                Denomination = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.String)
              {
                MaterialNote = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String)
              {
                SmsStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String)
              {
                DinStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.String)
              {
                IsoStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.String)
              {
                AnsiStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.String)
              {
                BsStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.String)
              {
                JisStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.String)
              {
                NfStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.String)
              {
                EnStd = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.String)
              {
                Created = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.String)
              {
                LastUpdate = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.String)
              {
                ValidFrom = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              if (field.Type == TType.String)
              {
                ValidThru = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 16:
              if (field.Type == TType.String)
              {
                QuillID = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs outside 1–16 are skipped whole, nested data included. Input that carries extra
            // fields therefore still loads, and the extra data is dropped.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Called after every field, whether read or skipped, to keep the protocol's field
          // framing in step.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only after the stop marker, so a stream that ends early fails inside the loop,
        // not here.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        // Paired with the increment above and placed in finally so an exception cannot leave the
        // depth counter raised.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the struct to oprot. Only fields that are both flagged and non-null are emitted, in
    /// ID order 1 to 16, followed by the stop marker.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // Struct and field names are passed to the protocol, but ReadAsync matches only on IDs and
        // types.
        var struc = new TStruct("Material");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for every field. Each block resets Name, Type and ID before
        // WriteFieldBeginAsync; dropping any of those assignments would reuse the previous field's
        // setting.
        var field = new TField();
        // Both checks matter because a property set to null keeps its flag. Example: after
        // Denomination = null, the flag is true but nothing is written, so a reader of these bytes
        // leaves Denomination unflagged. The copy then differs from the original under Equals.
        if (MaterialStdNo != null && __isset.MaterialStdNo)
        {
          field.Name = "MaterialStdNo";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MaterialStdNo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Denomination != null && __isset.Denomination)
        {
          field.Name = "Denomination";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Denomination, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MaterialNote != null && __isset.MaterialNote)
        {
          field.Name = "MaterialNote";
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MaterialNote, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SmsStd != null && __isset.SmsStd)
        {
          field.Name = "SmsStd";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SmsStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DinStd != null && __isset.DinStd)
        {
          field.Name = "DinStd";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DinStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (IsoStd != null && __isset.IsoStd)
        {
          field.Name = "IsoStd";
          field.Type = TType.String;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(IsoStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (AnsiStd != null && __isset.AnsiStd)
        {
          field.Name = "AnsiStd";
          field.Type = TType.String;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(AnsiStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (BsStd != null && __isset.BsStd)
        {
          field.Name = "BsStd";
          field.Type = TType.String;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(BsStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (JisStd != null && __isset.JisStd)
        {
          field.Name = "JisStd";
          field.Type = TType.String;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(JisStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (NfStd != null && __isset.NfStd)
        {
          field.Name = "NfStd";
          field.Type = TType.String;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(NfStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (EnStd != null && __isset.EnStd)
        {
          field.Name = "EnStd";
          field.Type = TType.String;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(EnStd, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Created != null && __isset.Created)
        {
          field.Name = "Created";
          field.Type = TType.String;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Created, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LastUpdate != null && __isset.LastUpdate)
        {
          field.Name = "LastUpdate";
          field.Type = TType.String;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(LastUpdate, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ValidFrom != null && __isset.ValidFrom)
        {
          field.Name = "ValidFrom";
          field.Type = TType.String;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ValidFrom, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ValidThru != null && __isset.ValidThru)
        {
          field.Name = "ValidThru";
          field.Type = TType.String;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ValidThru, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (QuillID != null && __isset.QuillID)
        {
          field.Name = "QuillID";
          field.Type = TType.String;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(QuillID, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker closes the field list. The loop in ReadAsync exits only when it sees
        // this marker.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Runs even if a write fails part way, keeping the recursion count balanced.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two records are equal when all sixteen flag pairs match and, for each flagged field,
    /// Object.Equals returns true. For strings this is an ordinal, case-sensitive comparison, and
    /// two nulls count as equal. The values of unflagged fields are ignored, even if they differ
    /// after a flag was cleared by hand.
    /// </summary>
    public override bool Equals(object that)
    {
      // Returns false for null and for any object that is not a Material.
      if (!(that is Material other)) return false;
      // Identity shortcut that skips the sixteen comparisons when both references point to the
      // same object.
      if (ReferenceEquals(this, other)) return true;
      // The flag test comes before the value test. Example: if a has Denomination set to null and
      // b never set it, the flags differ and the result is false, even though WriteAsync would
      // emit identical bytes for both.
      return ((__isset.MaterialStdNo == other.__isset.MaterialStdNo) && ((!__isset.MaterialStdNo) || (global::System.Object.Equals(MaterialStdNo, other.MaterialStdNo))))
        && ((__isset.Denomination == other.__isset.Denomination) && ((!__isset.Denomination) || (global::System.Object.Equals(Denomination, other.Denomination))))
        && ((__isset.MaterialNote == other.__isset.MaterialNote) && ((!__isset.MaterialNote) || (global::System.Object.Equals(MaterialNote, other.MaterialNote))))
        && ((__isset.SmsStd == other.__isset.SmsStd) && ((!__isset.SmsStd) || (global::System.Object.Equals(SmsStd, other.SmsStd))))
        && ((__isset.DinStd == other.__isset.DinStd) && ((!__isset.DinStd) || (global::System.Object.Equals(DinStd, other.DinStd))))
        && ((__isset.IsoStd == other.__isset.IsoStd) && ((!__isset.IsoStd) || (global::System.Object.Equals(IsoStd, other.IsoStd))))
        && ((__isset.AnsiStd == other.__isset.AnsiStd) && ((!__isset.AnsiStd) || (global::System.Object.Equals(AnsiStd, other.AnsiStd))))
        && ((__isset.BsStd == other.__isset.BsStd) && ((!__isset.BsStd) || (global::System.Object.Equals(BsStd, other.BsStd))))
        && ((__isset.JisStd == other.__isset.JisStd) && ((!__isset.JisStd) || (global::System.Object.Equals(JisStd, other.JisStd))))
        && ((__isset.NfStd == other.__isset.NfStd) && ((!__isset.NfStd) || (global::System.Object.Equals(NfStd, other.NfStd))))
        && ((__isset.EnStd == other.__isset.EnStd) && ((!__isset.EnStd) || (global::System.Object.Equals(EnStd, other.EnStd))))
        && ((__isset.Created == other.__isset.Created) && ((!__isset.Created) || (global::System.Object.Equals(Created, other.Created))))
        && ((__isset.LastUpdate == other.__isset.LastUpdate) && ((!__isset.LastUpdate) || (global::System.Object.Equals(LastUpdate, other.LastUpdate))))
        && ((__isset.ValidFrom == other.__isset.ValidFrom) && ((!__isset.ValidFrom) || (global::System.Object.Equals(ValidFrom, other.ValidFrom))))
        && ((__isset.ValidThru == other.__isset.ValidThru) && ((!__isset.ValidThru) || (global::System.Object.Equals(ValidThru, other.ValidThru))))
        && ((__isset.QuillID == other.__isset.QuillID) && ((!__isset.QuillID) || (global::System.Object.Equals(QuillID, other.QuillID))));
    }

    /// <summary>
    /// Folds in only flagged fields, in ID order, so it agrees with Equals. Equal records share the
    /// same flags and values, so they go through the same sequence of steps and produce the same
    /// number.
    /// </summary>
    public override int GetHashCode() {
      // Seed value. With no flags set the result stays 157. With only MaterialStdNo flagged and
      // null, the result is 157 × 397 + 0 = 62329.
      int hashcode = 157;
      // The unchecked block lets the repeated multiply by 397 wrap around instead of throwing,
      // even if the project enables overflow checking.
      unchecked {
        // A flagged null contributes 0 but still applies the multiply. A flagged null field
        // therefore hashes differently from an unflagged one, matching how Equals separates those
        // two cases.
        if (__isset.MaterialStdNo)
          hashcode = (hashcode * 397) + (MaterialStdNo?.GetHashCode() ?? 0);
        if (__isset.Denomination)
          hashcode = (hashcode * 397) + (Denomination?.GetHashCode() ?? 0);
        if (__isset.MaterialNote)
          hashcode = (hashcode * 397) + (MaterialNote?.GetHashCode() ?? 0);
        if (__isset.SmsStd)
          hashcode = (hashcode * 397) + (SmsStd?.GetHashCode() ?? 0);
        if (__isset.DinStd)
          hashcode = (hashcode * 397) + (DinStd?.GetHashCode() ?? 0);
        if (__isset.IsoStd)
          hashcode = (hashcode * 397) + (IsoStd?.GetHashCode() ?? 0);
        if (__isset.AnsiStd)
          hashcode = (hashcode * 397) + (AnsiStd?.GetHashCode() ?? 0);
        if (__isset.BsStd)
          hashcode = (hashcode * 397) + (BsStd?.GetHashCode() ?? 0);
        if (__isset.JisStd)
          hashcode = (hashcode * 397) + (JisStd?.GetHashCode() ?? 0);
        if (__isset.NfStd)
          hashcode = (hashcode * 397) + (NfStd?.GetHashCode() ?? 0);
        if (__isset.EnStd)
          hashcode = (hashcode * 397) + (EnStd?.GetHashCode() ?? 0);
        if (__isset.Created)
          hashcode = (hashcode * 397) + (Created?.GetHashCode() ?? 0);
        if (__isset.LastUpdate)
          hashcode = (hashcode * 397) + (LastUpdate?.GetHashCode() ?? 0);
        if (__isset.ValidFrom)
          hashcode = (hashcode * 397) + (ValidFrom?.GetHashCode() ?? 0);
        if (__isset.ValidThru)
          hashcode = (hashcode * 397) + (ValidThru?.GetHashCode() ?? 0);
        if (__isset.QuillID)
          hashcode = (hashcode * 397) + (QuillID?.GetHashCode() ?? 0);
      }
      return hashcode;
    }

    /// <summary>
    /// Prints the flagged, non-null fields as Name: value pairs inside Material( and ), using the
    /// same condition WriteAsync uses to choose fields.
    /// </summary>
    public override string ToString()
    {
      var __sb = new global::System.Text.StringBuilder("Material(");
      // __first suppresses the separator before the first printed field. Example: with only IsoStd
      // and QuillID present, the output reads Material(IsoStd: …, QuillID: …) with exactly one
      // comma.
      bool __first = true;
      if (MaterialStdNo != null && __isset.MaterialStdNo)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaterialStdNo: ");
        // string has no ToString overload that takes a StringBuilder, so this call is an extension
        // method in scope that appends the value to __sb rather than returning a new string.
        MaterialStdNo.ToString(__sb);
      }
      if (Denomination != null && __isset.Denomination)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Denomination: ");
        Denomination.ToString(__sb);
      }
      if (MaterialNote != null && __isset.MaterialNote)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaterialNote: ");
        MaterialNote.ToString(__sb);
      }
      if (SmsStd != null && __isset.SmsStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SmsStd: ");
        SmsStd.ToString(__sb);
      }
      if (DinStd != null && __isset.DinStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DinStd: ");
        DinStd.ToString(__sb);
      }
      if (IsoStd != null && __isset.IsoStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsoStd: ");
        IsoStd.ToString(__sb);
      }
      if (AnsiStd != null && __isset.AnsiStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AnsiStd: ");
        AnsiStd.ToString(__sb);
      }
      if (BsStd != null && __isset.BsStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("BsStd: ");
        BsStd.ToString(__sb);
      }
      if (JisStd != null && __isset.JisStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("JisStd: ");
        JisStd.ToString(__sb);
      }
      if (NfStd != null && __isset.NfStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NfStd: ");
        NfStd.ToString(__sb);
      }
      if (EnStd != null && __isset.EnStd)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EnStd: ");
        EnStd.ToString(__sb);
      }
      if (Created != null && __isset.Created)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Created: ");
        Created.ToString(__sb);
      }
      if (LastUpdate != null && __isset.LastUpdate)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LastUpdate: ");
        LastUpdate.ToString(__sb);
      }
      if (ValidFrom != null && __isset.ValidFrom)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ValidFrom: ");
        ValidFrom.ToString(__sb);
      }
      if (ValidThru != null && __isset.ValidThru)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ValidThru: ");
        ValidThru.ToString(__sb);
      }
      if (QuillID != null && __isset.QuillID)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("QuillID: ");
        QuillID.ToString(__sb);
      }
      // Appended even when no field was printed, so an empty record renders as Material().
      __sb.Append(")");
      return __sb.ToString();
    }
  }

}
