/*
 * Holds a client's download request: an optional language string and a two-level grouping of
 * wanted file names. The names are keyed first by FileType, then by a string, with a list of names
 * at the bottom. ReadAsync and WriteAsync walk that nesting in the same order: map of enum-as-int,
 * to map of string, to list of strings. Each level on the wire is therefore a header with its
 * element types and count, followed by its entries and an end marker. As in the other types here,
 * setters raise __isset flags, and those flags drive writing, equality, hashing and printing.
 */
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace IntegratedAPI
{
  /// <summary>
  /// 
  /// What the client wants to download.
  /// 
  /// ClientLanguage -- Clients may request files in specific languages.
  /// 
  /// FilesWanted -- Requested file names, grouped by file type.
  /// 
  /// </summary>
  public class DownloadRequest : TBase, TUnionBase {
    private string _ClientLanguage;
    /// <summary>
    /// Three levels: outer key FileType, inner key string, leaf list of names. Only the outer
    /// dictionary's presence is tracked; inner levels have no flags.
    /// </summary>
    private global::System.Collections.Generic.Dictionary<FileType, global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>>> _FilesWanted;

    public Isset __isset;
    public struct Isset {
      public bool ClientLanguage;
      public bool FilesWanted;
    }

    public string ClientLanguage {
      get {
        return _ClientLanguage;
      }
      set {
        __isset.ClientLanguage = true;
        this._ClientLanguage = value;
      }
    }

    public global::System.Collections.Generic.Dictionary<FileType, global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>>> FilesWanted {
      get {
        return _FilesWanted;
      }
      set {
        __isset.FilesWanted = true;
        this._FilesWanted = value;
      }
    }

    public DownloadRequest() {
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
              if (field.Type == TType.String) {
                ClientLanguage = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.Map) {
                {
                  // At each level the header's count sets both the capacity and the number of
                  // entries read. Each inner map and list is fully read before being stored. The
                  // order here (key, nested header, entries, end marker) has to match WriteAsync
                  // exactly, or the reader falls out of step with the stream.
                  var _map102 = await iprot.ReadMapBeginAsync(cancellationToken);
                  FilesWanted = new global::System.Collections.Generic.Dictionary<FileType, global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>>>(_map102.Count);
                  for(int _i103 = 0; _i103 < _map102.Count; ++_i103)
                  {
                    FileType _key104;
                    global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>> _val105;
                    // The key is read as a 32-bit int and cast to FileType, so numbers outside the
                    // enum are kept as they are.
                    _key104 = (FileType)await iprot.ReadI32Async(cancellationToken);
                    {
                      var _map106 = await iprot.ReadMapBeginAsync(cancellationToken);
                      _val105 = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>>(_map106.Count);
                      for(int _i107 = 0; _i107 < _map106.Count; ++_i107)
                      {
                        string _key108;
                        global::System.Collections.Generic.List<string> _val109;
                        _key108 = await iprot.ReadStringAsync(cancellationToken);
                        {
                          var _list110 = await iprot.ReadListBeginAsync(cancellationToken);
                          _val109 = new global::System.Collections.Generic.List<string>(_list110.Count);
                          for(int _i111 = 0; _i111 < _list110.Count; ++_i111)
                          {
                            string _elem112;
                            _elem112 = await iprot.ReadStringAsync(cancellationToken);
                            _val109.Add(_elem112);
                          }
                          await iprot.ReadListEndAsync(cancellationToken);
                        }
                        // Indexer assignment lets a repeated key in the stream overwrite the
                        // earlier entry instead of throwing. The last occurrence wins, and the
                        // dictionary can end up with fewer entries than the header count; the
                        // outer level behaves the same way.
                        _val105[_key108] = _val109;
                      }
                      await iprot.ReadMapEndAsync(cancellationToken);
                    }
                    FilesWanted[_key104] = _val105;
                  }
                  await iprot.ReadMapEndAsync(cancellationToken);
                }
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
        var struc = new TStruct("DownloadRequest");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        if (ClientLanguage != null && __isset.ClientLanguage) {
          field.Name = "ClientLanguage";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ClientLanguage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (FilesWanted != null && __isset.FilesWanted) {
          field.Name = "FilesWanted";
          field.Type = TType.Map;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Precondition: every inner dictionary and list must be non-null, since each one's
            // Count is read for its header. Example: one file type mapped to { "en": ["a", "b"] }
            // writes an outer header (I32, Map, 1) and then the int key. Next come an inner header
            // (String, List, 1), "en", and a list header (String, 2). Then "a" and "b" follow,
            // then the list end and both map ends.
            await oprot.WriteMapBeginAsync(new TMap(TType.I32, TType.Map, FilesWanted.Count), cancellationToken);
            // Entries go out in dictionary enumeration order, and each nested value is looked up
            // again by key for its header and entries.
            foreach (FileType _iter113 in FilesWanted.Keys)
            {
              await oprot.WriteI32Async((int)_iter113, cancellationToken);
              {
                await oprot.WriteMapBeginAsync(new TMap(TType.String, TType.List, FilesWanted[_iter113].Count), cancellationToken);
                foreach (string _iter114 in FilesWanted[_iter113].Keys)
                {
                  await oprot.WriteStringAsync(_iter114, cancellationToken);
                  {
                    await oprot.WriteListBeginAsync(new TList(TType.String, FilesWanted[_iter113][_iter114].Count), cancellationToken);
                    foreach (string _iter115 in FilesWanted[_iter113][_iter114])
                    {
                      await oprot.WriteStringAsync(_iter115, cancellationToken);
                    }
                    await oprot.WriteListEndAsync(cancellationToken);
                  }
                }
                await oprot.WriteMapEndAsync(cancellationToken);
              }
            }
            await oprot.WriteMapEndAsync(cancellationToken);
          }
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
      var other = that as DownloadRequest;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Once the presence flags agree, ClientLanguage is compared by value and FilesWanted by
      // content through TCollections.Equals.
      return      ((__isset.ClientLanguage == other.__isset.ClientLanguage) && ((!__isset.ClientLanguage) || (global::System.Object.Equals(ClientLanguage, other.ClientLanguage))))
        && ((__isset.FilesWanted == other.__isset.FilesWanted) && ((!__isset.FilesWanted) || (TCollections.Equals(FilesWanted, other.FilesWanted))));
    }

    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        // ClientLanguage adds to the hash only when flagged and non-null, while FilesWanted adds
        // whenever flagged. With only ClientLanguage set, the result is 157 * 397 = 62329 plus the
        // string's hash, wrapping on overflow.
        if ((ClientLanguage != null) && __isset.ClientLanguage) {
          hashcode = (hashcode * 397) + ClientLanguage.GetHashCode();
        }
        if (__isset.FilesWanted) {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(FilesWanted);
        }
      }
      return hashcode;
    }

    public override string ToString() {
      var __sb = new global::System.Text.StringBuilder("DownloadRequest(");
      bool __first = true;
      if (ClientLanguage != null && __isset.ClientLanguage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ClientLanguage: ");
        ClientLanguage.ToString(__sb);
      }
      // Printed only when flagged and non-null, the same rule WriteAsync uses for this field.
      if (FilesWanted != null && __isset.FilesWanted) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FilesWanted: ");
        FilesWanted.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
