/*
 * A Thrift-serializable struct with two optional fields: a list of DutyPointSearchCurve (field 1)
 * and a Configuration (field 2). ReadAsync fills the fields from a protocol by field ID and skips
 * anything it does not recognise. WriteAsync emits only the fields that are both non-null and
 * flagged as set. The property setters raise the __isset flags, and Equals, GetHashCode and
 * ToString all consult those flags.
 */
using Thrift.Collections;
using Thrift.Protocol;

namespace MineVan.IntegratedDrv
{
    public class ConfigurationWithCurves : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    private System.Collections.Generic.List<MineVan.IntegratedDrv.DutyPointSearchCurve> _Curves;
    private MineVan.IntegratedDrv.Configuration __base;

    public ConfigurationWithCurves() {
    }

    public System.Collections.Generic.List<MineVan.IntegratedDrv.DutyPointSearchCurve> Curves
    {
      get
      {
        return _Curves;
      }
      set
      {
        __isset.Curves = true;
        this._Curves = value;
      }
    }



    public MineVan.IntegratedDrv.Configuration _base
    {
      get
      {
        return __base;
      }
      set
      {
        __isset._base = true;
        this.__base = value;
      }
    }


    /// <summary>
    /// Only the property setters raise these flags, and nothing here clears them. Assigning null
    /// through a setter still marks the field as set, so such an object is not Equal to a fresh one
    /// even though WriteAsync omits the field.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool Curves;
      public bool _base;
    }

    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      // The increment is paired with the decrement in finally, so the protocol's nesting depth is
      // restored even when reading a nested curve or configuration throws.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          // IDs 1 and 2 are accepted only with their expected wire types (List and Struct). A
          // mismatched type or any other ID is skipped, so its bytes are consumed and the stream
          // stays aligned.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list113 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Assigning through the property marks Curves as set. A wire list with count 0
                  // yields an empty but set list.
                  Curves = new System.Collections.Generic.List<MineVan.IntegratedDrv.DutyPointSearchCurve>(_list113.Count);
                  int _i114 = 0;
                  for (; _i114 < _list113.Count; ++_i114)
                  {
                    MineVan.IntegratedDrv.DutyPointSearchCurve _elem115 = new MineVan.IntegratedDrv.DutyPointSearchCurve();
                    await _elem115.ReadAsync(iprot, cancellationToken);
                    Curves.Add(_elem115);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // This also goes through the property, so __isset._base becomes true before the
                // nested read runs.
                _base = new MineVan.IntegratedDrv.Configuration();
                await _base.ReadAsync(iprot, cancellationToken);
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

    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("ConfigurationWithCurves");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        // Both checks are required, so a field set to null is left out rather than dereferenced.
        if (Curves != null && __isset.Curves)
        {
          field.Name = "Curves";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The list header carries the element type Struct and the count ahead of the elements,
            // which lets a reader size its list first.
            await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Struct, Curves.Count), cancellationToken);
            foreach (MineVan.IntegratedDrv.DutyPointSearchCurve _iter116 in Curves)
            {
              await _iter116.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (_base != null && __isset._base)
        {
          field.Name = "_base";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await _base.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker ends the struct. ReadAsync's loop breaks when it reads this marker.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that) {
      if (!(that is ConfigurationWithCurves other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Unset fields on both sides count as equal regardless of their values. Set fields must
      // match in their flags and values, with Curves compared through TCollections.Equals.
      return ((__isset.Curves == other.__isset.Curves) && ((!__isset.Curves) || (Thrift.Collections.TCollections.Equals(Curves, other.Curves))))
        && ((__isset._base == other.__isset._base) && ((!__isset._base) || (object.Equals(_base, other._base))));
    }

    public override int GetHashCode() {
      // Each set field folds in as hash*397 + fieldHash, and unchecked lets overflow wrap instead
      // of throw. For example, with only _base set and null, the result is 157*397 + 0 = 62329.
      int hashcode = 157;
      unchecked {
        if (__isset.Curves)
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(Curves);
        if (__isset._base)
          hashcode = (hashcode * 397) + (_base != null ? _base.GetHashCode() : 0);
      }
      return hashcode;
    }

    public override string ToString() {
      var sb = new System.Text.StringBuilder("ConfigurationWithCurves(");
      bool __first = true;
      // __first suppresses the leading separator, giving output such as
      // "ConfigurationWithCurves(Curves: ..., _base: ...)". Fields that are null or unset are
      // omitted.
      if (Curves != null && __isset.Curves)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("Curves: ");
        Curves.ToString(sb);
      }
      if (_base != null && __isset._base)
      {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("_base: ");
        _base.ToString(sb);
      }
      sb.Append(")");
      return sb.ToString();
    }
  }

}
