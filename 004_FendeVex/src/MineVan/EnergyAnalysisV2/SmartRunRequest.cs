/*
 * Maps a request holding an input power curve, an optional motor flag, an optional operating
 * frequency, an optional Q-H curve and a nested RequestBase to and from a Thrift protocol stream,
 * with value equality, hashing and a text form. Each property setter records presence in the
 * shared __isset flags. WriteAsync, Equals, GetHashCode and ToString all consult those flags, so
 * only fields that were assigned or read take part. ReadAsync fills fields through the same
 * setters, so a decoded field is flagged exactly as if a caller had assigned it. WriteAsync emits
 * fields in ID order 1 to 5 and ends with the stop marker that ReadAsync needs to finish.
 */
namespace MineVan.EnergyAnalysisV2
{
    /// <summary>
    /// Fields 1 and 4 are lists of CurvePoint, and field 5 is a nested RequestBase; each of these
    /// is encoded by its own ReadAsync and WriteAsync.
    /// </summary>
    public class SmartRunRequest : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
    {
      private System.Collections.Generic.List<CurvePoint> _inputPowerCurve;
      /// <summary>
      /// Input Power Curve
      /// </summary>
      public System.Collections.Generic.List<CurvePoint> InputPowerCurve
      {
        get
        {
          return _inputPowerCurve;
        }
        set
        {
          // Any assignment sets the flag, including null or an empty list. WriteAsync and ToString
          // still leave out a null list, but Equals and GetHashCode treat the field as present.
          __isset.inputPowerCurve = true;
          this._inputPowerCurve = value;
        }
      }

      private bool _lspmMotor;
      /// <summary>
      /// LSPM Motor [Optional]
      /// </summary>
      public bool LspmMotor
      {
        get
        {
          return _lspmMotor;
        }
        set
        {
          // Assigning false still marks the field present, so WriteAsync sends field 2 with the
          // value false rather than leaving it out.
          __isset.lspmMotor = true;
          this._lspmMotor = value;
        }
      }

      private double _operatingFrequency;
      /// <summary>
      /// Operating Frequency [Optional]
      /// </summary>
      public double OperatingFrequency
      {
        get
        {
          return _operatingFrequency;
        }
        set
        {
          // As with the other setters, assigning 0.0 counts as a value, so field 3 is written as
          // 0.0 rather than omitted.
          __isset.operatingFrequency = true;
          this._operatingFrequency = value;
        }
      }

      private System.Collections.Generic.List<CurvePoint> _qhCurve;
      /// <summary>
      /// Q-H Curve [Optional]
      /// </summary>
      public System.Collections.Generic.List<CurvePoint> QhCurve
      {
        get
        {
          return _qhCurve;
        }
        set
        {
          __isset.qhCurve = true;
          this._qhCurve = value;
        }
      }

      /// <summary>
      /// Must be always last in a derived struct!
      /// </summary>
      private RequestBase _baseVars;
      public RequestBase BaseVars
      {
        get
        {
          return _baseVars;
        }
        set
        {
          __isset.baseVars = true;
          this._baseVars = value;
        }
      }


      /// <summary>
      /// This is a public mutable struct field. Callers can clear a flag directly to drop a field
      /// from output and comparison without touching the stored value.
      /// </summary>
      public Isset __isset;
      /// <summary>
      /// As a value type, this defaults to all flags false, so a new request starts with no fields
      /// present.
      /// </summary>
      public struct Isset
      {
        public bool inputPowerCurve;
        public bool lspmMotor;
        public bool operatingFrequency;
        public bool qhCurve;
        public bool baseVars;
      }

        public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
        {
            // The depth is raised for each nested struct read, such as CurvePoint and RequestBase.
            // The finally block lowers it again even when reading throws.
            iprot.IncrementRecursionDepth();
            try
            {
                await iprot.ReadStructBeginAsync(cancellationToken);
                // Fields may arrive in any order. The loop ends only at the Stop field, so input
                // without one keeps reading until the protocol fails.
                while (true)
                {
                    var field = await iprot.ReadFieldBeginAsync(cancellationToken);
                      if (field.Type == Thrift.Protocol.Entities.TType.Stop)
                      {
                          break;
                      }
              
                  // An expected ID with an unexpected wire type is skipped rather than rejected,
                  // leaving that field and its flag as they were before the call.
                  switch (field.ID)
                  {
                    case 1:
                      if (field.Type == Thrift.Protocol.Entities.TType.List)
                      {
                          {
                              var _list12 = await iprot.ReadListBeginAsync(cancellationToken);
                              // Capacity comes from the declared element count. A repeated field 1
                              // builds a fresh list, so the last occurrence wins.
                              InputPowerCurve = new System.Collections.Generic.List<CurvePoint>(_list12.Count);
                              for(int _i13 = 0; _i13 < _list12.Count; ++_i13)
                              {
                                  CurvePoint _elem14;
                                  // Each element is a new CurvePoint that decodes its own struct
                                  // from the stream, so a nested Stop ends only that element.
                                  _elem14 = new CurvePoint();
                                  await _elem14.ReadAsync(iprot, cancellationToken);
                                  InputPowerCurve.Add(_elem14);
                              }
                              await iprot.ReadListEndAsync(cancellationToken);
                          }
                      }
                      else
                      { 
                          // SkipAsync consumes the mismatched value so that the next
                          // ReadFieldBeginAsync starts at the following field header.
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      }
                      break;
                    case 2:
                      if (field.Type == Thrift.Protocol.Entities.TType.Bool)
                      {
                          LspmMotor = await iprot.ReadBoolAsync(cancellationToken);
                      }
                      else
                      { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      }
                      break;
                    case 3:
                      if (field.Type == Thrift.Protocol.Entities.TType.Double)
                      {
                          OperatingFrequency = await iprot.ReadDoubleAsync(cancellationToken);
                      }
                      else
                      { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      }
                      break;
                    case 4:
                      if (field.Type == Thrift.Protocol.Entities.TType.List)
                      {
                          {
                              var _list15 = await iprot.ReadListBeginAsync(cancellationToken);
                              QhCurve = new System.Collections.Generic.List<CurvePoint>(_list15.Count);
                              for(int _i16 = 0; _i16 < _list15.Count; ++_i16)
                              {
                                  CurvePoint _elem17;
                                  _elem17 = new CurvePoint();
                                  await _elem17.ReadAsync(iprot, cancellationToken);
                                  QhCurve.Add(_elem17);
                              }
                              await iprot.ReadListEndAsync(cancellationToken);
                          }
                      }
                      else
                      { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      }
                      break;
                    case 5:
                      if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                      {
                          // A fresh RequestBase is created and flagged before it reads, so it
                          // replaces any previous BaseVars even if its own read throws partway.
                          BaseVars = new RequestBase();
                          await BaseVars.ReadAsync(iprot, cancellationToken);
                      }
                      else
                      { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      }
                      break;
                    // Unknown IDs are consumed and ignored, so input carrying extra fields still
                    // decodes.
                    default: 
                      await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                      break;
                  }

                  await iprot.ReadFieldEndAsync(cancellationToken);
                }

                // Fields absent from the input keep their prior values and flags, so reading into
                // a reused instance mixes old and new data.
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
              var struc = new Thrift.Protocol.Entities.TStruct("SmartRunRequest");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              // One TField is reused for every field; Name, Type and ID are overwritten before
              // each WriteFieldBeginAsync.
              var field = new Thrift.Protocol.Entities.TField();
              // Both checks must hold: a flagged null list is skipped, and an assigned list is
              // never written unless its flag is still set.
              if (InputPowerCurve != null && __isset.inputPowerCurve)
              {
                  field.Name = "inputPowerCurve";
                  field.Type = Thrift.Protocol.Entities.TType.List;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  {
                      // The list header declares the element type as Struct and the current Count.
                      // The list must not change during the awaits, or the header would no longer
                      // match the elements written.
                      await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Struct, InputPowerCurve.Count), cancellationToken);
                      foreach (CurvePoint _iter18 in InputPowerCurve)
                      {
                          await _iter18.WriteAsync(oprot, cancellationToken);
                      }
                      await oprot.WriteListEndAsync(cancellationToken);
                  }
                  await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // Value-type fields depend only on the flag, since they cannot be null.
              if (__isset.lspmMotor)
              {
                  field.Name = "lspmMotor";
                  field.Type = Thrift.Protocol.Entities.TType.Bool;
                  field.ID = 2;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await oprot.WriteBoolAsync(LspmMotor, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (__isset.operatingFrequency)
              {
                  field.Name = "operatingFrequency";
                  field.Type = Thrift.Protocol.Entities.TType.Double;
                  field.ID = 3;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await oprot.WriteDoubleAsync(OperatingFrequency, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (QhCurve != null && __isset.qhCurve)
              {
                  field.Name = "qhCurve";
                  field.Type = Thrift.Protocol.Entities.TType.List;
                  field.ID = 4;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  {
                      await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Struct, QhCurve.Count), cancellationToken);
                      foreach (CurvePoint _iter19 in QhCurve)
                      {
                          await _iter19.WriteAsync(oprot, cancellationToken);
                      }
                      await oprot.WriteListEndAsync(cancellationToken);
                  }
                  await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (BaseVars != null && __isset.baseVars)
              {
                  field.Name = "baseVars";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 5;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await BaseVars.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // The stop marker closes the field sequence and is what ends the read loop on the
              // other side.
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
            var other = that as SmartRunRequest;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // For each field, the flags must match. The values are compared only when the flag is
            // set, so a value behind a cleared flag is ignored. Lists are compared with
            // TCollections.Equals and BaseVars with its own Equals.
            return ((__isset.inputPowerCurve == other.__isset.inputPowerCurve) && ((!__isset.inputPowerCurve) || (Thrift.Collections.TCollections.Equals(InputPowerCurve, other.InputPowerCurve))))
              && ((__isset.lspmMotor == other.__isset.lspmMotor) && ((!__isset.lspmMotor) || (System.Object.Equals(LspmMotor, other.LspmMotor))))
              && ((__isset.operatingFrequency == other.__isset.operatingFrequency) && ((!__isset.operatingFrequency) || (System.Object.Equals(OperatingFrequency, other.OperatingFrequency))))
              && ((__isset.qhCurve == other.__isset.qhCurve) && ((!__isset.qhCurve) || (Thrift.Collections.TCollections.Equals(QhCurve, other.QhCurve))))
              && ((__isset.baseVars == other.__isset.baseVars) && ((!__isset.baseVars) || (System.Object.Equals(BaseVars, other.BaseVars))));
        }

        public override int GetHashCode() {
            // The hash starts at 157. Each flagged field multiplies the running value by 397 and
            // adds its own hash, in field order, wrapping on overflow inside unchecked. Fields
            // left unflagged add nothing.
            int hashcode = 157;
            unchecked {
                if (__isset.inputPowerCurve)
                    hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(InputPowerCurve);
                if (__isset.lspmMotor)
                    hashcode = (hashcode * 397) + LspmMotor.GetHashCode();
                if (__isset.operatingFrequency)
                    hashcode = (hashcode * 397) + OperatingFrequency.GetHashCode();
                if (__isset.qhCurve)
                    hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(QhCurve);
                // BaseVars adds to the hash only when it is both flagged and non-null.
                if ((BaseVars != null) && __isset.baseVars)
                    hashcode = (hashcode * 397) + BaseVars.GetHashCode();
            }
            return hashcode;
        }

        public override string ToString()
        {
            var __sb = new System.Text.StringBuilder("SmartRunRequest(");
            // The __first flag puts ", " before every entry except the first. The null and flag
            // conditions match WriteAsync, so the text shows the fields that would be sent.
            bool __first = true;
            if (InputPowerCurve != null && __isset.inputPowerCurve)
            {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InputPowerCurve: ");
                    Thrift.Protocol.ToStringExtensions.ToString(InputPowerCurve, __sb, true);
            }
            if (__isset.lspmMotor)
            {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LspmMotor: ");
                    Thrift.Protocol.ToStringExtensions.ToString(LspmMotor, __sb, true);
            }
            if (__isset.operatingFrequency)
            {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("OperatingFrequency: ");
                    Thrift.Protocol.ToStringExtensions.ToString(OperatingFrequency, __sb, true);
            }
            if (QhCurve != null && __isset.qhCurve)
            {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("QhCurve: ");
                    Thrift.Protocol.ToStringExtensions.ToString(QhCurve, __sb, true);
            }
            if (BaseVars != null && __isset.baseVars)
            {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("BaseVars: ");
                    Thrift.Protocol.ToStringExtensions.ToString(BaseVars, __sb, true);
            }
            // With no fields present, the result is just "SmartRunRequest()".
            __sb.Append(")");
            return __sb.ToString();
        }

    }

}
