/*
 * Holds one document record as twenty optional string fields and moves it to and from a Thrift
 * protocol. Each property setter marks its field in the public __isset flags, and those flags
 * decide what ReadAsync fills in, what WriteAsync and ToString emit, and what Equals and
 * GetHashCode compare. ReadAsync walks the incoming fields by numeric ID until a stop marker and
 * assigns them through the setters, so after a read only the fields that arrived as strings with a
 * known ID are flagged. WriteAsync emits the flagged, non-null fields in ascending ID order and
 * ends with the stop marker that ReadAsync's loop waits for.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;

using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;


#pragma warning disable IDE1006
namespace MineVan.Documents
{
  /// <summary>
  /// Document Basic
  /// </summary>
  public class Document : TBase, TUnionBase
  {
    /// <summary>
    /// Presence flags for every field, one bool each. The field is public, so callers can read or
    /// clear a flag directly. Equals and GetHashCode consult only these flags, not the values.
    /// WriteAsync and ToString also require a non-null value before a field is emitted.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// A struct is a value type, so a new Document starts with every flag false, and copying this
    /// field copies the flags rather than sharing them.
    /// </summary>
    public struct Isset
    {
      /// <summary>
      /// Set to true by the ID setter. No code here sets it back to false, so once assigned the
      /// field stays marked even if later set to null.
      /// </summary>
      public bool ID;
      public bool BrandName;
      public bool SalesCode;
      public bool VersionCode;
      public bool HydraulicEndType;
      public bool InstallationType;
      public bool PressureCharacteristic;
      public bool Frequency;
      public bool DocumentType;
      public bool Language;
      public bool Revision;
      public bool FileName;
      public bool LifecycleState;
      public bool ModifiedDate;
      public bool Region;
      public bool DisplayName;
      public bool Issue;
      public bool ValidFrom;
      public bool ValidThru;
      /// <summary>
      /// Tracks DownloadURL, the only field whose wire ID is 100 instead of following on from 19.
      /// </summary>
      public bool DownloadURL;
    }

    /// <summary>
    /// Leaves all backing strings null and all flags false, so writing a fresh instance produces an
    /// empty struct containing only the stop marker.
    /// </summary>
    public Document()
    {
    }

    /// <summary>
    /// Backing store for ID. Code that assigns this directly skips the presence flag, so such a
    /// value is ignored by WriteAsync, Equals, GetHashCode and ToString.
    /// </summary>
    private string _ID;
    /// <summary>
    /// Wire field 1. ReadAsync assigns it through this setter, which is how a decoded value gets
    /// its flag.
    /// </summary>
    public string ID
    {
      get
      {
        return _ID;
      }
      set
      {
        // The flag is raised before the value is stored and whatever the value is. Assigning null
        // still counts as set, which matters to Equals and GetHashCode even though WriteAsync will
        // skip a null.
        __isset.ID = true;
        this._ID = value;
      }
    }

    private string _BrandName;
    /// <summary>
    /// Wire field 2. This and every property below follow the same pattern as ID: the getter
    /// returns the backing string and the setter raises its own flag unconditionally.
    /// </summary>
    public string BrandName
    {
      get
      {
        return _BrandName;
      }
      set
      {
        // Flag first, then value, as in every setter here. Nothing validates or trims the string,
        // so an empty string is stored and later written as an empty string.
        __isset.BrandName = true;
        this._BrandName = value;
      }
    }

    private string _SalesCode;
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

    private string _VersionCode;
    public string VersionCode
    {
      get
      {
        return _VersionCode;
      }
      set
      {
        __isset.VersionCode = true;
        this._VersionCode = value;
      }
    }

    private string _HydraulicEndType;
    public string HydraulicEndType
    {
      get
      {
        return _HydraulicEndType;
      }
      set
      {
        __isset.HydraulicEndType = true;
        this._HydraulicEndType = value;
      }
    }

    private string _InstallationType;
    public string InstallationType
    {
      get
      {
        return _InstallationType;
      }
      set
      {
        __isset.InstallationType = true;
        this._InstallationType = value;
      }
    }

    private string _PressureCharacteristic;
    /// <summary>
    /// Wire field 7. Like the other properties it accepts any string; no format or range is checked
    /// on either read or write.
    /// </summary>
    public string PressureCharacteristic
    {
      get
      {
        return _PressureCharacteristic;
      }
      set
      {
        __isset.PressureCharacteristic = true;
        this._PressureCharacteristic = value;
      }
    }

    private string _Frequency;
    public string Frequency
    {
      get
      {
        return _Frequency;
      }
      set
      {
        __isset.Frequency = true;
        this._Frequency = value;
      }
    }

    private string _DocumentType;
    public string DocumentType
    {
      get
      {
        return _DocumentType;
      }
      set
      {
        __isset.DocumentType = true;
        this._DocumentType = value;
      }
    }

    private string _Language;
    public string Language
    {
      get
      {
        return _Language;
      }
      set
      {
        __isset.Language = true;
        this._Language = value;
      }
    }

    private string _Revision;
    public string Revision
    {
      get
      {
        return _Revision;
      }
      set
      {
        __isset.Revision = true;
        this._Revision = value;
      }
    }

    private string _FileName;
    public string FileName
    {
      get
      {
        return _FileName;
      }
      set
      {
        __isset.FileName = true;
        this._FileName = value;
      }
    }

    private string _LifecycleState;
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

    private string _ModifiedDate;
    /// <summary>
    /// Wire field 14. The value is held as a plain string, so no date parsing or normalisation
    /// happens in ReadAsync or WriteAsync.
    /// </summary>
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

    private string _Region;
    public string Region
    {
      get
      {
        return _Region;
      }
      set
      {
        __isset.Region = true;
        this._Region = value;
      }
    }

    private string _DisplayName;
    public string DisplayName
    {
      get
      {
        return _DisplayName;
      }
      set
      {
        __isset.DisplayName = true;
        this._DisplayName = value;
      }
    }

    private string _Issue;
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

    private string _ValidFrom;
    /// <summary>
    /// Wire field 18. Held as an uninterpreted string, the same as field 19 below; nothing here
    /// compares it against ValidThru.
    /// </summary>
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

    private string _ValidThru;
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

    private string _DownloadURL;
    /// <summary>
    /// Wire field 100. The gap after 19 means the switch in ReadAsync and the write block in
    /// WriteAsync must both use 100 for this field to round-trip.
    /// </summary>
    public string DownloadURL
    {
      get
      {
        return _DownloadURL;
      }
      set
      {
        __isset.DownloadURL = true;
        this._DownloadURL = value;
      }
    }

    /// <summary>
    /// Decodes one struct from iprot into this instance. Fields are assigned as they arrive, so a
    /// reused instance keeps the earlier values and flags of any field that is absent from the new
    /// input. If the same ID appears twice, the later value wins.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Counts this nesting level on the protocol, which lets the protocol apply its depth limit.
      // The matching decrement sits in the finally block so the count is restored even when
      // reading throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        // Consumes the struct header that WriteAsync's WriteStructBeginAsync produces; whatever a
        // given protocol encodes there is handled by the protocol itself.
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Runs once per incoming field. The only normal exit is the stop marker, so input that
        // never sends one leaves this loop to end through an exception from the protocol or
        // transport.
        while (true)
        {
          // Each field header supplies a numeric ID and a wire type. Only those two values drive
          // the switch below; the field name is not used.
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The stop marker is the terminator WriteAsync writes last. Breaking here skips
          // ReadFieldEndAsync, because a stop marker has no field body to close.
          if (field.Type == TType.Stop)
          { 
            break;
          }
          // Maps wire IDs to properties: 1 through 19 in declaration order, then 100 for
          // DownloadURL. Any other ID falls to the default branch.
          switch (field.ID)
          {
            case 1:
              // A known ID is accepted only with the String wire type. For example, field 1
              // arriving as an integer is skipped, and ID and its flag stay as they were.
              if (field.Type == TType.String)
              {
                ID = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                // Skipping consumes the mismatched value from the stream so the next
                // ReadFieldBeginAsync starts at a field boundary. Without it the remaining input
                // would be misread.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                BrandName = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.String)
              {
                SalesCode = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String)
              {
                VersionCode = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String)
              {
                HydraulicEndType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.String)
              {
                InstallationType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.String)
              {
                PressureCharacteristic = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.String)
              {
                Frequency = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.String)
              {
                DocumentType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.String)
              {
                Language = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.String)
              {
                Revision = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.String)
              {
                FileName = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.String)
              {
                LifecycleState = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.String)
              {
                ModifiedDate = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              if (field.Type == TType.String)
              {
                Region = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 16:
              if (field.Type == TType.String)
              {
                DisplayName = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 17:
              if (field.Type == TType.String)
              {
                Issue = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 18:
              if (field.Type == TType.String)
              {
                ValidFrom = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 19:
              if (field.Type == TType.String)
              {
                ValidThru = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // DownloadURL is matched on 100, not 20. A sender that used 20 would land in the
            // default branch and the value would be dropped.
            case 100:
              if (field.Type == TType.String)
              {
                DownloadURL = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are consumed and discarded rather than rejected, so input carrying extra
            // fields still decodes, and those values are lost.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Closes the field just processed, whether it was stored or skipped, keeping the
          // protocol's field framing balanced before the next header is read.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Runs only after the stop marker. No check follows, so a struct with none of its twenty
        // fields present still decodes successfully.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        // Undoes the increment above on every exit path, including cancellation and protocol
        // errors.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Encodes this instance to oprot as one struct. Unset and null fields are omitted rather than
    /// written as empty, so a reader that sees nothing for an ID cannot tell which of those two
    /// cases applied.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // Same depth bookkeeping as in ReadAsync, paired with the decrement in finally.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name "Document" is handed to the protocol here. ReadAsync never inspects a
        // name, so it plays no part in decoding by this class.
        var struc = new TStruct("Document");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField instance is reused for every field. Each block below overwrites its Name,
        // Type and ID before calling WriteFieldBeginAsync, so none of the three assignments can be
        // left out.
        var field = new TField();
        // Both conditions are required. An unset field is skipped even if its backing string holds
        // a value, and a set field that holds null is skipped because there is no string to write.
        if (ID != null && __isset.ID)
        {
          field.Name = "ID";
          field.Type = TType.String;
          // The ID written here has to match the case label in ReadAsync. Changing one side alone
          // makes the field land in the reader's default branch and be skipped.
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ID, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (BrandName != null && __isset.BrandName)
        {
          // The name travels with the field header. ReadAsync matches on the numeric ID only, so
          // renaming here does not affect decoding by this class.
          field.Name = "BrandName";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(BrandName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SalesCode != null && __isset.SalesCode)
        {
          field.Name = "SalesCode";
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VersionCode != null && __isset.VersionCode)
        {
          field.Name = "VersionCode";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VersionCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (HydraulicEndType != null && __isset.HydraulicEndType)
        {
          field.Name = "HydraulicEndType";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(HydraulicEndType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InstallationType != null && __isset.InstallationType)
        {
          field.Name = "InstallationType";
          field.Type = TType.String;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InstallationType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PressureCharacteristic != null && __isset.PressureCharacteristic)
        {
          field.Name = "PressureCharacteristic";
          field.Type = TType.String;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(PressureCharacteristic, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Frequency != null && __isset.Frequency)
        {
          field.Name = "Frequency";
          field.Type = TType.String;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Frequency, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DocumentType != null && __isset.DocumentType)
        {
          field.Name = "DocumentType";
          field.Type = TType.String;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DocumentType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Language != null && __isset.Language)
        {
          field.Name = "Language";
          field.Type = TType.String;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Language, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Revision != null && __isset.Revision)
        {
          field.Name = "Revision";
          field.Type = TType.String;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Revision, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (FileName != null && __isset.FileName)
        {
          field.Name = "FileName";
          field.Type = TType.String;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(FileName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LifecycleState != null && __isset.LifecycleState)
        {
          field.Name = "LifecycleState";
          field.Type = TType.String;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(LifecycleState, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ModifiedDate != null && __isset.ModifiedDate)
        {
          field.Name = "ModifiedDate";
          field.Type = TType.String;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ModifiedDate, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Region != null && __isset.Region)
        {
          field.Name = "Region";
          field.Type = TType.String;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Region, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DisplayName != null && __isset.DisplayName)
        {
          field.Name = "DisplayName";
          field.Type = TType.String;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DisplayName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Issue != null && __isset.Issue)
        {
          field.Name = "Issue";
          field.Type = TType.String;
          field.ID = 17;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Issue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ValidFrom != null && __isset.ValidFrom)
        {
          field.Name = "ValidFrom";
          field.Type = TType.String;
          field.ID = 18;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ValidFrom, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ValidThru != null && __isset.ValidThru)
        {
          field.Name = "ValidThru";
          field.Type = TType.String;
          field.ID = 19;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ValidThru, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Written last because its ID, 100, is the highest. Every block emits in ascending ID
        // order, although ReadAsync would accept the fields in any order.
        if (DownloadURL != null && __isset.DownloadURL)
        {
          field.Name = "DownloadURL";
          field.Type = TType.String;
          // Must stay 100 to match case 100 in ReadAsync.
          field.ID = 100;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DownloadURL, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends ReadAsync's field loop. Leaving it out would make the
        // reader carry on into whatever follows in the stream.
        await oprot.WriteFieldStopAsync(cancellationToken);
        // Closes the struct begun at the top. The begin, fields, stop, end order mirrors the read
        // sequence exactly.
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Restores the depth count on every exit path, including a write that fails partway.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Value equality over all twenty fields. A field counts as equal when both sides have the same
    /// flag and, if flagged, equal values; the values of unflagged fields are ignored.
    /// </summary>
    public override bool Equals(object that)
    {
      // A null argument or an object of another type is never equal. The pattern match also
      // supplies the typed other for the comparisons below.
      if (!(that is Document other)) return false;
      // Short-circuits the case of comparing an instance with itself, avoiding twenty comparisons
      // that would all succeed.
      if (ReferenceEquals(this, other)) return true;
      // For each field the flags must match first. So a field explicitly set to null is unequal to
      // one never set, even though WriteAsync omits both. System.Object.Equals treats two nulls as
      // equal and compares strings by content.
      return ((__isset.ID == other.__isset.ID) && ((!__isset.ID) || (System.Object.Equals(ID, other.ID))))
        && ((__isset.BrandName == other.__isset.BrandName) && ((!__isset.BrandName) || (System.Object.Equals(BrandName, other.BrandName))))
        && ((__isset.SalesCode == other.__isset.SalesCode) && ((!__isset.SalesCode) || (System.Object.Equals(SalesCode, other.SalesCode))))
        && ((__isset.VersionCode == other.__isset.VersionCode) && ((!__isset.VersionCode) || (System.Object.Equals(VersionCode, other.VersionCode))))
        && ((__isset.HydraulicEndType == other.__isset.HydraulicEndType) && ((!__isset.HydraulicEndType) || (System.Object.Equals(HydraulicEndType, other.HydraulicEndType))))
        && ((__isset.InstallationType == other.__isset.InstallationType) && ((!__isset.InstallationType) || (System.Object.Equals(InstallationType, other.InstallationType))))
        && ((__isset.PressureCharacteristic == other.__isset.PressureCharacteristic) && ((!__isset.PressureCharacteristic) || (System.Object.Equals(PressureCharacteristic, other.PressureCharacteristic))))
        && ((__isset.Frequency == other.__isset.Frequency) && ((!__isset.Frequency) || (System.Object.Equals(Frequency, other.Frequency))))
        && ((__isset.DocumentType == other.__isset.DocumentType) && ((!__isset.DocumentType) || (System.Object.Equals(DocumentType, other.DocumentType))))
        && ((__isset.Language == other.__isset.Language) && ((!__isset.Language) || (System.Object.Equals(Language, other.Language))))
        && ((__isset.Revision == other.__isset.Revision) && ((!__isset.Revision) || (System.Object.Equals(Revision, other.Revision))))
        && ((__isset.FileName == other.__isset.FileName) && ((!__isset.FileName) || (System.Object.Equals(FileName, other.FileName))))
        && ((__isset.LifecycleState == other.__isset.LifecycleState) && ((!__isset.LifecycleState) || (System.Object.Equals(LifecycleState, other.LifecycleState))))
        && ((__isset.ModifiedDate == other.__isset.ModifiedDate) && ((!__isset.ModifiedDate) || (System.Object.Equals(ModifiedDate, other.ModifiedDate))))
        && ((__isset.Region == other.__isset.Region) && ((!__isset.Region) || (System.Object.Equals(Region, other.Region))))
        && ((__isset.DisplayName == other.__isset.DisplayName) && ((!__isset.DisplayName) || (System.Object.Equals(DisplayName, other.DisplayName))))
        && ((__isset.Issue == other.__isset.Issue) && ((!__isset.Issue) || (System.Object.Equals(Issue, other.Issue))))
        && ((__isset.ValidFrom == other.__isset.ValidFrom) && ((!__isset.ValidFrom) || (System.Object.Equals(ValidFrom, other.ValidFrom))))
        && ((__isset.ValidThru == other.__isset.ValidThru) && ((!__isset.ValidThru) || (System.Object.Equals(ValidThru, other.ValidThru))))
        && ((__isset.DownloadURL == other.__isset.DownloadURL) && ((!__isset.DownloadURL) || (System.Object.Equals(DownloadURL, other.DownloadURL))));
    }

    /// <summary>
    /// Hashes only flagged fields, matching Equals, so equal instances get equal hashes. Mutating a
    /// property changes the hash, so an instance used as a dictionary key or set member must not be
    /// modified afterwards.
    /// </summary>
    public override int GetHashCode() {
      // Seed for the fold. If no field is flagged, 157 is returned unchanged.
      int hashcode = 157;
      // Repeated multiplication by 397 overflows int after a few fields. unchecked makes it wrap
      // silently instead of throwing when overflow checking is turned on.
      unchecked {
        // Each flagged field contributes hashcode * 397 + its hash, with null contributing 0. For
        // example, with only ID set to a string hashing to h, the result is 157 * 397 + h = 62329
        // + h.
        if((__isset.ID))
          hashcode = (hashcode * 397) + (ID?.GetHashCode() ?? 0);
        if((__isset.BrandName))
          hashcode = (hashcode * 397) + (BrandName?.GetHashCode() ?? 0);
        if((__isset.SalesCode))
          hashcode = (hashcode * 397) + (SalesCode?.GetHashCode() ?? 0);
        if((__isset.VersionCode))
          hashcode = (hashcode * 397) + (VersionCode?.GetHashCode() ?? 0);
        if((__isset.HydraulicEndType))
          hashcode = (hashcode * 397) + (HydraulicEndType?.GetHashCode() ?? 0);
        if((__isset.InstallationType))
          hashcode = (hashcode * 397) + (InstallationType?.GetHashCode() ?? 0);
        if((__isset.PressureCharacteristic))
          hashcode = (hashcode * 397) + (PressureCharacteristic?.GetHashCode() ?? 0);
        if((__isset.Frequency))
          hashcode = (hashcode * 397) + (Frequency?.GetHashCode() ?? 0);
        if((__isset.DocumentType))
          hashcode = (hashcode * 397) + (DocumentType?.GetHashCode() ?? 0);
        if((__isset.Language))
          hashcode = (hashcode * 397) + (Language?.GetHashCode() ?? 0);
        if((__isset.Revision))
          hashcode = (hashcode * 397) + (Revision?.GetHashCode() ?? 0);
        if((__isset.FileName))
          hashcode = (hashcode * 397) + (FileName?.GetHashCode() ?? 0);
        if((__isset.LifecycleState))
          hashcode = (hashcode * 397) + (LifecycleState?.GetHashCode() ?? 0);
        if((__isset.ModifiedDate))
          hashcode = (hashcode * 397) + (ModifiedDate?.GetHashCode() ?? 0);
        if((__isset.Region))
          hashcode = (hashcode * 397) + (Region?.GetHashCode() ?? 0);
        if((__isset.DisplayName))
          hashcode = (hashcode * 397) + (DisplayName?.GetHashCode() ?? 0);
        if((__isset.Issue))
          hashcode = (hashcode * 397) + (Issue?.GetHashCode() ?? 0);
        if((__isset.ValidFrom))
          hashcode = (hashcode * 397) + (ValidFrom?.GetHashCode() ?? 0);
        if((__isset.ValidThru))
          hashcode = (hashcode * 397) + (ValidThru?.GetHashCode() ?? 0);
        if((__isset.DownloadURL))
          hashcode = (hashcode * 397) + (DownloadURL?.GetHashCode() ?? 0);
      }
      // Because the fold multiplies before each addition, field order matters. The same string in
      // ID or in BrandName gives a different result.
      return hashcode;
    }

    /// <summary>
    /// Produces a readable dump of the flagged, non-null fields in ID order, using the same two
    /// conditions as WriteAsync. An instance with nothing set renders as "Document()".
    /// </summary>
    public override string ToString() {
      // The builder starts with the type name and opening parenthesis. The closing parenthesis is
      // appended only after all fields.
      var __sb__ = new StringBuilder("Document(");
      // Tracks whether any field has been written yet, so that a separator goes only between
      // entries and never before the first one or after the last.
      bool __first__ = true;
      // Same filter as the matching block in WriteAsync, so a field assigned null, or a backing
      // value with no flag, does not appear here.
      if (ID != null && __isset.ID) {
        // With ID and Region both set, this inserts ", " before "Region: " and not before "ID: ",
        // giving the shape Document(ID: …, Region: …).
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("ID: ");
        // Passes the builder to a ToString overload that takes it, so the value is appended in
        // place rather than returned.
        ID.ToString(__sb__);
      }
      if (BrandName != null && __isset.BrandName) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("BrandName: ");
        BrandName.ToString(__sb__);
      }
      if (SalesCode != null && __isset.SalesCode) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("SalesCode: ");
        SalesCode.ToString(__sb__);
      }
      if (VersionCode != null && __isset.VersionCode) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("VersionCode: ");
        VersionCode.ToString(__sb__);
      }
      if (HydraulicEndType != null && __isset.HydraulicEndType) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("HydraulicEndType: ");
        HydraulicEndType.ToString(__sb__);
      }
      if (InstallationType != null && __isset.InstallationType) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("InstallationType: ");
        InstallationType.ToString(__sb__);
      }
      if (PressureCharacteristic != null && __isset.PressureCharacteristic) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("PressureCharacteristic: ");
        PressureCharacteristic.ToString(__sb__);
      }
      if (Frequency != null && __isset.Frequency) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("Frequency: ");
        Frequency.ToString(__sb__);
      }
      if (DocumentType != null && __isset.DocumentType) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("DocumentType: ");
        DocumentType.ToString(__sb__);
      }
      if (Language != null && __isset.Language) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("Language: ");
        Language.ToString(__sb__);
      }
      if (Revision != null && __isset.Revision) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("Revision: ");
        Revision.ToString(__sb__);
      }
      if (FileName != null && __isset.FileName) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("FileName: ");
        FileName.ToString(__sb__);
      }
      if (LifecycleState != null && __isset.LifecycleState) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("LifecycleState: ");
        LifecycleState.ToString(__sb__);
      }
      if (ModifiedDate != null && __isset.ModifiedDate) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("ModifiedDate: ");
        ModifiedDate.ToString(__sb__);
      }
      if (Region != null && __isset.Region) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("Region: ");
        Region.ToString(__sb__);
      }
      if (DisplayName != null && __isset.DisplayName) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("DisplayName: ");
        DisplayName.ToString(__sb__);
      }
      if (Issue != null && __isset.Issue) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("Issue: ");
        Issue.ToString(__sb__);
      }
      if (ValidFrom != null && __isset.ValidFrom) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("ValidFrom: ");
        ValidFrom.ToString(__sb__);
      }
      if (ValidThru != null && __isset.ValidThru) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("ValidThru: ");
        ValidThru.ToString(__sb__);
      }
      if (DownloadURL != null && __isset.DownloadURL) {
        if(!__first__) { __sb__.Append(", "); }
        __first__ = false;
        __sb__.Append("DownloadURL: ");
        // DownloadURL is always the last possible entry, matching its position as field 100 in
        // WriteAsync.
        DownloadURL.ToString(__sb__);
      }
      // Appended unconditionally, so the parentheses are balanced even when no field was written.
      __sb__.Append(")");
      // The builder is local and returned as a new string, so every call rebuilds the text from
      // the current property values.
      return __sb__.ToString();
    }
  }

}
