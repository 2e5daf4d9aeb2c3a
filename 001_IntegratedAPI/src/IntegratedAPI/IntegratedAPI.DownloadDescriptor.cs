/*
 * Holds the metadata for one downloadable file and converts it to and from a Thrift protocol
 * stream. Each property setter also raises the matching flag in __isset. Those flags, not the
 * values, decide what WriteAsync emits, what Equals compares, which values feed GetHashCode and
 * what ToString prints. ReadAsync fills properties through the same setters, so a field present on
 * the wire ends up flagged, while an absent one keeps whatever value and flag it already had.
 * DownloadInfo carries a list of these and reads and writes each element through these two
 * methods.
 */
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace IntegratedAPI
{
  /// <summary>
  /// 
  /// Describes a single file to be downloaded.
  /// 
  /// RelativeName -- Name of file, relative to its typed download subdirectory.
  /// 
  /// DownloadUrl -- File is downloadable here.  Optional.
  /// 
  /// FileSize -- How big is it?  Optional.
  /// 
  /// FileWriteUTC -- Last write time of the file, as unixtime, seconds since the epoch, in UTC.
  /// 
  /// FileSha1 -- Sha1 checksum of the file, if not empty.
  /// 
  /// </summary>
  public class DownloadDescriptor : TBase, TUnionBase {
    private FileType _FileType;
    private string _RelativeName;
    private string _DownloadUrl;
    private long _FileSize;
    private double _FileWriteUTC;
    private string _FileSha1;

    /// <summary>
    /// Presence flags, one per property. They start false on a new instance, and only a setter
    /// turns one on; nothing here turns one off. Assigning null to a string property still sets its
    /// flag.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool FileType;
      public bool RelativeName;
      public bool DownloadUrl;
      public bool FileSize;
      public bool FileWriteUTC;
      public bool FileSha1;
    }

    /// <summary>
    /// Every setter raises the flag before storing the value, so any assignment counts as present,
    /// even of a default such as 0 or null.
    /// </summary>
    public FileType FileType {
      get {
        return _FileType;
      }
      set {
        __isset.FileType = true;
        this._FileType = value;
      }
    }

    public string RelativeName {
      get {
        return _RelativeName;
      }
      set {
        __isset.RelativeName = true;
        this._RelativeName = value;
      }
    }

    public string DownloadUrl {
      get {
        return _DownloadUrl;
      }
      set {
        __isset.DownloadUrl = true;
        this._DownloadUrl = value;
      }
    }

    public long FileSize {
      get {
        return _FileSize;
      }
      set {
        __isset.FileSize = true;
        this._FileSize = value;
      }
    }

    public double FileWriteUTC {
      get {
        return _FileWriteUTC;
      }
      set {
        __isset.FileWriteUTC = true;
        this._FileWriteUTC = value;
      }
    }

    public string FileSha1 {
      get {
        return _FileSha1;
      }
      set {
        __isset.FileSha1 = true;
        this._FileSha1 = value;
      }
    }

    public DownloadDescriptor() {
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // Raises the protocol's nesting counter so it can enforce its depth limit. The finally block
      // lowers it again even when a read throws, which keeps the counter balanced for the caller.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Fields arrive in whatever order the sender wrote them. The loop runs until the Stop
        // marker and dispatches on field ID, not on position.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field whose ID matches but whose wire type does not is skipped, not treated as
              // an error. The int is cast to FileType without a range check, so an unknown number
              // is kept as that numeric enum value.
              if (field.Type == TType.I32) {
                FileType = (FileType)await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                RelativeName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // No case handles ID 3, so a field 3 lands in the default branch and is skipped like
            // any unknown ID.
            case 4:
              if (field.Type == TType.String) {
                DownloadUrl = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.I64) {
                FileSize = await iprot.ReadI64Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.Double) {
                FileWriteUTC = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                FileSha1 = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Skipping consumes the whole value, including nested structures, so the stream stays
            // aligned on the next field header.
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
        var struc = new TStruct("DownloadDescriptor");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField instance is reused; each block overwrites Name, Type and ID before writing
        // its header.
        var field = new TField();
        // Value fields are written whenever flagged. A FileSize of 0 that was explicitly set still
        // goes out, while one never set is left off.
        if (__isset.FileType) {
          field.Name = "FileType";
          field.Type = TType.I32;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async((int)FileType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // String fields need both the flag and a non-null value. A string set to null is flagged
        // but not written, so after a round trip the reader sees it as unset.
        if (RelativeName != null && __isset.RelativeName) {
          field.Name = "RelativeName";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(RelativeName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DownloadUrl != null && __isset.DownloadUrl) {
          field.Name = "DownloadUrl";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(DownloadUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.FileSize) {
          field.Name = "FileSize";
          field.Type = TType.I64;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI64Async(FileSize, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.FileWriteUTC) {
          field.Name = "FileWriteUTC";
          field.Type = TType.Double;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(FileWriteUTC, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (FileSha1 != null && __isset.FileSha1) {
          field.Name = "FileSha1";
          field.Type = TType.String;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(FileSha1, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is what ends the loop in ReadAsync; without it the reader would take the
        // following bytes as another field header.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that) {
      var other = that as DownloadDescriptor;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Presence must match on both sides before values are compared. An unset field equals an
      // unset field whatever its stored value, and a set 0 does not equal an unset 0. Strings
      // compare by value through Object.Equals.
      return      ((__isset.FileType == other.__isset.FileType) && ((!__isset.FileType) || (global::System.Object.Equals(FileType, other.FileType))))
        && ((__isset.RelativeName == other.__isset.RelativeName) && ((!__isset.RelativeName) || (global::System.Object.Equals(RelativeName, other.RelativeName))))
        && ((__isset.DownloadUrl == other.__isset.DownloadUrl) && ((!__isset.DownloadUrl) || (global::System.Object.Equals(DownloadUrl, other.DownloadUrl))))
        && ((__isset.FileSize == other.__isset.FileSize) && ((!__isset.FileSize) || (global::System.Object.Equals(FileSize, other.FileSize))))
        && ((__isset.FileWriteUTC == other.__isset.FileWriteUTC) && ((!__isset.FileWriteUTC) || (global::System.Object.Equals(FileWriteUTC, other.FileWriteUTC))))
        && ((__isset.FileSha1 == other.__isset.FileSha1) && ((!__isset.FileSha1) || (global::System.Object.Equals(FileSha1, other.FileSha1))));
    }

    public override int GetHashCode() {
      // Starts at 157. For each flagged field in declaration order, it multiplies by 397 and adds
      // that field's hash, wrapping on overflow inside unchecked. Example: with only FileSize set
      // to 10, the result is 157 * 397 + 10 = 62339. Unflagged fields add nothing, matching
      // Equals, which ignores them.
      int hashcode = 157;
      unchecked {
        if (__isset.FileType) {
          hashcode = (hashcode * 397) + FileType.GetHashCode();
        }
        if (__isset.RelativeName) {
          // A flagged null string contributes 0 but still multiplies the running value by 397.
          hashcode = (hashcode * 397) + (RelativeName?.GetHashCode() ?? 0);
        }
        if (__isset.DownloadUrl) {
          hashcode = (hashcode * 397) + (DownloadUrl?.GetHashCode() ?? 0);
        }
        if (__isset.FileSize) {
          hashcode = (hashcode * 397) + FileSize.GetHashCode();
        }
        if (__isset.FileWriteUTC) {
          hashcode = (hashcode * 397) + FileWriteUTC.GetHashCode();
        }
        if (__isset.FileSha1) {
          hashcode = (hashcode * 397) + (FileSha1?.GetHashCode() ?? 0);
        }
      }
      return hashcode;
    }

    public override string ToString() {
      var __sb = new global::System.Text.StringBuilder("DownloadDescriptor(");
      bool __first = true;
      // __first suppresses the separator before the first printed field, giving for example
      // DownloadDescriptor(FileSize: 10). Fields are printed under the same presence and non-null
      // rules that WriteAsync applies.
      if (__isset.FileType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FileType: ");
        FileType.ToString(__sb);
      }
      if (RelativeName != null && __isset.RelativeName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RelativeName: ");
        RelativeName.ToString(__sb);
      }
      if (DownloadUrl != null && __isset.DownloadUrl) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DownloadUrl: ");
        DownloadUrl.ToString(__sb);
      }
      if (__isset.FileSize) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FileSize: ");
        FileSize.ToString(__sb);
      }
      if (__isset.FileWriteUTC) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FileWriteUTC: ");
        FileWriteUTC.ToString(__sb);
      }
      if (FileSha1 != null && __isset.FileSha1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FileSha1: ");
        FileSha1.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
