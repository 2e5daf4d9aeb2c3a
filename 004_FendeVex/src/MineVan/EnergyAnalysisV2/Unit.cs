/*
 * Maps a pair of 32-bit integers, Id and SubId, to and from a Thrift protocol stream as fields 1
 * and 2, with value equality, hashing and a text form. Setting either property marks it present in
 * __isset. Writing, comparison, hashing and ToString include only flagged fields, and reading sets
 * the flags through the same setters.
 */
namespace MineVan.EnergyAnalysisV2
{
    public class Unit : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
    {
      private int _id;
      public int Id
      {
        get
        {
          return _id;
        }
        set
        {
          // Assigning 0 still flags the field, so an Id of 0 is written rather than omitted.
          __isset.id = true;
          this._id = value;
        }
      }

      private int _subId;
      public int SubId
      {
        get
        {
          return _subId;
        }
        set
        {
          __isset.subId = true;
          this._subId = value;
        }
      }


      public Isset __isset;
      /// <summary>
      /// Both flags start false in a new Unit; a flag can be cleared directly through this public
      /// struct to drop a field.
      /// </summary>
      public struct Isset
      {
        public bool id;
        public bool subId;
      }

        public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                await iprot.ReadStructBeginAsync(cancellationToken);
                while (true)
                {
                    var field = await iprot.ReadFieldBeginAsync(cancellationToken);
                      if (field.Type == Thrift.Protocol.Entities.TType.Stop)
                      {
                          break;
                      }
              
                  // A field of the right ID but not of type I32 is skipped, as is any ID other
                  // than 1 or 2. If the same ID repeats, the last value read wins.
                  switch (field.ID)
                  {
                    case 1:
                      if (field.Type == Thrift.Protocol.Entities.TType.I32)
                      {
                          Id = await iprot.ReadI32Async(cancellationToken);
                      }
                      else
                      { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      }
                      break;
                    case 2:
                      if (field.Type == Thrift.Protocol.Entities.TType.I32)
                      {
                          SubId = await iprot.ReadI32Async(cancellationToken);
                      }
                      else
                      { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      }
                      break;
                    default: 
                      await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      break;
                  }

                  await iprot.ReadFieldEndAsync(cancellationToken);
                }

                // Fields missing from the input keep whatever value and flag the instance already
                // had.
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
              var struc = new Thrift.Protocol.Entities.TStruct("Unit");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // Fields are written in ID order, and only when flagged. A Unit with no flags set
              // writes just the stop marker.
              if (__isset.id)
              {
                  field.Name = "id";
                  field.Type = Thrift.Protocol.Entities.TType.I32;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await oprot.WriteI32Async(Id, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (__isset.subId)
              {
                  field.Name = "subId";
                  field.Type = Thrift.Protocol.Entities.TType.I32;
                  field.ID = 2;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await oprot.WriteI32Async(SubId, cancellationToken);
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
            var other = that as Unit;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Two Units are equal when the same fields are flagged and each flagged value matches.
            // A value behind a cleared flag does not matter.
            return ((__isset.id == other.__isset.id) && ((!__isset.id) || (System.Object.Equals(Id, other.Id))))
              && ((__isset.subId == other.__isset.subId) && ((!__isset.subId) || (System.Object.Equals(SubId, other.SubId))));
        }

        public override int GetHashCode() {
            // The hash is built from flagged fields only, since Int32.GetHashCode returns the
            // value itself. With only Id = 5 set, it is 157 * 397 + 5 = 62334; adding SubId = 2
            // gives 62334 * 397 + 2 = 24746600.
            int hashcode = 157;
            unchecked {
                if (__isset.id)
                    hashcode = (hashcode * 397) + Id.GetHashCode();
                if (__isset.subId)
                    hashcode = (hashcode * 397) + SubId.GetHashCode();
            }
            return hashcode;
        }

        public override string ToString()
        {
            var __sb = new System.Text.StringBuilder("Unit(");
            bool __first = true;
            // Only flagged fields are printed, separated by ", "; with neither flag set the text
            // is "Unit()".
            if (__isset.id)
            {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Id: ");
                    Thrift.Protocol.ToStringExtensions.ToString(Id, __sb, true);
            }
            if (__isset.subId)
            {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SubId: ");
                    Thrift.Protocol.ToStringExtensions.ToString(SubId, __sb, true);
            }
            __sb.Append(")");
            return __sb.ToString();
        }

    }

}
