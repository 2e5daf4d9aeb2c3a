/*
 * Defines a record that carries one curve result (flow, head, power, speed and related value
 * lists, plus scalar powers, a validity flag and an error message) and moves it to and from a
 * Thrift protocol stream. Every property setter raises a matching flag in the public `__isset`
 * struct, and the rest of the class treats that flag as "this field is present". `ReadAsync` fills
 * properties through those setters, so flags end up true only for fields actually decoded.
 * `WriteAsync`, `Equals`, `GetHashCode` and `ToString` then visit only flagged fields in ascending
 * field-ID order. Reference-typed fields also need a non-null value to be written or printed.
 */
using Thrift.Collections;
using Thrift.Protocol;

namespace MineVan.IntegratedDrv {

  /// <summary>
  /// Serializable curve record. Each property is paired with a flag in `__isset`, and an unflagged
  /// field is left out of the wire form, the equality test, the hash and the text form.
  /// </summary>
  public class DutyPointSearchCurve : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
    /// <summary>
    /// Backing fields hold the values. A value-type field that was never set still reads as 0 or
    /// false, so only `__isset` tells "unset" apart from "set to zero".
    /// </summary>
    private int _CurveIndex;
    private IvanCurveType _CurveType;
    private string _ErrorMessage;
    private ExtendedCurveData _ExtendedData;
    /// <summary>
    /// Each list field is replaced with a new list sized from the wire count on read. Any list a
    /// caller assigns is stored by reference, so later changes to it show up when the object is
    /// written.
    /// </summary>
    private System.Collections.Generic.List<double> _Flow;
    private System.Collections.Generic.List<double> _Head;
    private System.Collections.Generic.List<double> _InputPower;
    private bool _IsValid;
    private System.Collections.Generic.List<double> _Npsh3PercFlow;
    private System.Collections.Generic.List<double> _Npsh3PercHead;
    private System.Collections.Generic.List<double> _NpshFlow;
    private System.Collections.Generic.List<double> _NpshHead;
    private System.Collections.Generic.List<double> _OutputPower;
    private double _P1;
    private double _P2;
    private double _P2Hp;
    private double _SetPower;
    private System.Collections.Generic.List<double> _Speed;

    /// <summary>
    /// Public mutable presence flags, one per field. Callers may also clear a flag directly (for
    /// example `__isset.Flow = false`), which keeps the value in memory but drops the field from
    /// `WriteAsync`, `Equals`, `GetHashCode` and `ToString`.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// Field ID 1, sent as a 32-bit integer. Setting it, even to 0, marks it present, so 0 is then
    /// written rather than omitted.
    /// </summary>
    public int CurveIndex {
      get {
        return _CurveIndex;
      }
      // The flag is raised before the value is stored, and every setter below follows the same
      // order.
      set {
        __isset.CurveIndex = true;
        this._CurveIndex = value;
      }
    }

    /// <summary>
    /// Field ID 2, carried on the wire as the enum's underlying 32-bit integer. Reading casts
    /// whatever integer arrives straight to the enum, so values with no named member are kept
    /// as-is.
    /// </summary>
    public IvanCurveType CurveType {
      get {
        return _CurveType;
      }
      set {
        __isset.CurveType = true;
        this._CurveType = value;
      }
    }

    /// <summary>
    /// Field ID 3. Assigning null still raises the flag, but `WriteAsync` and `ToString` also
    /// require a non-null value, so a null message is skipped there.
    /// </summary>
    public string ErrorMessage {
      get {
        return _ErrorMessage;
      }
      set {
        __isset.ErrorMessage = true;
        this._ErrorMessage = value;
      }
    }


    /// <summary>
    /// <para>
    /// information about curve, which is Renmefen specific, so only renmefen will fill this
    /// </para>
    /// </summary>
    public ExtendedCurveData ExtendedData {
      get {
        return _ExtendedData;
      }
      // Field ID 4, a nested struct. `ReadAsync` always creates a fresh instance before decoding
      // into it, so an earlier instance held here is replaced, not updated.
      set {
        __isset.ExtendedData = true;
        this._ExtendedData = value;
      }
    }

    /// <summary>
    /// Field ID 5, a list of doubles. The other list properties (IDs 6, 7, 9–13 and 18) behave
    /// identically, each with its own flag.
    /// </summary>
    public System.Collections.Generic.List<double> Flow {
      get {
        return _Flow;
      }
      set {
        __isset.Flow = true;
        this._Flow = value;
      }
    }

    public System.Collections.Generic.List<double> Head {
      get {
        return _Head;
      }
      set {
        __isset.Head = true;
        this._Head = value;
      }
    }

    public System.Collections.Generic.List<double> InputPower {
      get {
        return _InputPower;
      }
      set {
        __isset.InputPower = true;
        this._InputPower = value;
      }
    }

    /// <summary>
    /// Field ID 8. Because an unset bool also reads as false, check `__isset.IsValid` to tell
    /// "reported invalid" from "not reported".
    /// </summary>
    public bool IsValid {
      get {
        return _IsValid;
      }
      set {
        __isset.IsValid = true;
        this._IsValid = value;
      }
    }

    /// <summary>
    /// Field ID 9, a list of doubles paired by name with `Npsh3PercHead` (ID 10). No code here
    /// checks that paired lists have equal lengths.
    /// </summary>
    public System.Collections.Generic.List<double> Npsh3PercFlow {
      get {
        return _Npsh3PercFlow;
      }
      set {
        __isset.Npsh3PercFlow = true;
        this._Npsh3PercFlow = value;
      }
    }

    public System.Collections.Generic.List<double> Npsh3PercHead {
      get {
        return _Npsh3PercHead;
      }
      set {
        __isset.Npsh3PercHead = true;
        this._Npsh3PercHead = value;
      }
    }

    public System.Collections.Generic.List<double> NpshFlow {
      get {
        return _NpshFlow;
      }
      set {
        __isset.NpshFlow = true;
        this._NpshFlow = value;
      }
    }

    public System.Collections.Generic.List<double> NpshHead {
      get {
        return _NpshHead;
      }
      set {
        __isset.NpshHead = true;
        this._NpshHead = value;
      }
    }

    public System.Collections.Generic.List<double> OutputPower {
      get {
        return _OutputPower;
      }
      set {
        __isset.OutputPower = true;
        this._OutputPower = value;
      }
    }

    /// <summary>
    /// Field ID 14, a double. `P2` and `P2Hp` use IDs 15 and 16 and follow the same set-and-flag
    /// pattern.
    /// </summary>
    public double P1 {
      get {
        return _P1;
      }
      set {
        __isset.P1 = true;
        this._P1 = value;
      }
    }

    public double P2 {
      get {
        return _P2;
      }
      set {
        __isset.P2 = true;
        this._P2 = value;
      }
    }

    public double P2Hp {
      get {
        return _P2Hp;
      }
      set {
        __isset.P2Hp = true;
        this._P2Hp = value;
      }
    }

    /// <summary>
    /// <para>
    /// Power which user sets and want drive to consume.
    /// </para>
    /// </summary>
    public double SetPower {
      get {
        return _SetPower;
      }
      // Field ID 17. As with the other doubles, assigning 0 marks the field present and causes 0
      // to be written.
      set {
        __isset.SetPower = true;
        this._SetPower = value;
      }
    }

    /// <summary>
    /// Field ID 18, the last field written and the last one compared or hashed.
    /// </summary>
    public System.Collections.Generic.List<double> Speed {
      get {
        return _Speed;
      }
      set {
        __isset.Speed = true;
        this._Speed = value;
      }
    }

    /// <summary>
    /// Leaves every flag false and every reference null, so a new instance writes as an empty
    /// struct: just the stop marker.
    /// </summary>
    public DutyPointSearchCurve() {
    }

    /// <summary>
    /// Decodes one struct from `iprot` into this instance. It loops over field headers until the
    /// stop marker and dispatches on field ID. Each property is assigned through its setter, so its
    /// `__isset` flag is raised. Fields never seen keep their prior values and flags, so reading
    /// into a reused instance can leave stale fields set.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
      // Raises the protocol's nesting counter before reading. The matching decrement sits in the
      // `finally` below, so it is undone even when a read throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try {
        // The struct begin, field begin/end and struct end calls must bracket the field reads in
        // this order for the protocol to stay aligned with the byte stream.
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true) {
          // Each header gives the field's ID and wire type. Dispatch needs both: the ID selects
          // the property and the type must match what that property expects.
          Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The stop marker ends the field sequence. No `ReadFieldEndAsync` is issued for it, so
          // breaking here before the end-of-field call is required.
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) {
            break;
          }

          // Field IDs 1–18 map to properties in the order they are declared. Any other ID goes to
          // `default` and is skipped, so data with extra fields still decodes.
          switch (field.ID) {
            case 1:
              // The type check guards against a field whose ID matches but whose type does not.
              // Example: ID 1 arriving as a string is skipped, and `CurveIndex` keeps its previous
              // value and flag.
              if (field.Type == Thrift.Protocol.Entities.TType.I32) {
                CurveIndex = await iprot.ReadI32Async(cancellationToken);
              } else {
                // Skipping consumes the field's bytes using only its wire type, which keeps the
                // stream positioned at the next field header.
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.I32) {
                // The integer is cast to the enum without range checking.
                CurveType = (IvanCurveType)await iprot.ReadI32Async(cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ErrorMessage = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // A new nested instance is created and assigned first, raising the flag, and then
                // it decodes itself from the same protocol. If that nested read throws, this
                // object keeps a flagged, partly filled instance.
                ExtendedData = new ExtendedCurveData();
                await ExtendedData.ReadAsync(iprot, cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  // The list header supplies the element type and count. The loop below relies
                  // only on the count and reads every element as a double.
                  Thrift.Protocol.Entities.TList _list77 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Capacity is preset to the wire count, so a count of 0 gives an empty but
                  // non-null list with its flag set. That still differs from an absent field,
                  // which leaves the list null.
                  Flow = new System.Collections.Generic.List<double>(_list77.Count);
                  for (int _i78 = 0; _i78 < _list77.Count; ++_i78) {
                    double _elem79;
                    // Elements are appended in stream order, so list order is preserved end to
                    // end.
                    _elem79 = await iprot.ReadDoubleAsync(cancellationToken);
                    Flow.Add(_elem79);
                  }
                  // Closes the list before the field is closed, mirroring the nesting that
                  // `WriteAsync` produces.
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list80 = await iprot.ReadListBeginAsync(cancellationToken);
                  Head = new System.Collections.Generic.List<double>(_list80.Count);
                  for (int _i81 = 0; _i81 < _list80.Count; ++_i81) {
                    double _elem82;
                    _elem82 = await iprot.ReadDoubleAsync(cancellationToken);
                    Head.Add(_elem82);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list83 = await iprot.ReadListBeginAsync(cancellationToken);
                  InputPower = new System.Collections.Generic.List<double>(_list83.Count);
                  for (int _i84 = 0; _i84 < _list83.Count; ++_i84) {
                    double _elem85;
                    _elem85 = await iprot.ReadDoubleAsync(cancellationToken);
                    InputPower.Add(_elem85);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              // A bool arriving under ID 8 sets `IsValid` and its flag. Any other type is skipped
              // and `IsValid` keeps its prior value.
              if (field.Type == Thrift.Protocol.Entities.TType.Bool) {
                IsValid = await iprot.ReadBoolAsync(cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list86 = await iprot.ReadListBeginAsync(cancellationToken);
                  Npsh3PercFlow = new System.Collections.Generic.List<double>(_list86.Count);
                  for (int _i87 = 0; _i87 < _list86.Count; ++_i87) {
                    double _elem88;
                    _elem88 = await iprot.ReadDoubleAsync(cancellationToken);
                    Npsh3PercFlow.Add(_elem88);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list89 = await iprot.ReadListBeginAsync(cancellationToken);
                  Npsh3PercHead = new System.Collections.Generic.List<double>(_list89.Count);
                  for (int _i90 = 0; _i90 < _list89.Count; ++_i90) {
                    double _elem91;
                    _elem91 = await iprot.ReadDoubleAsync(cancellationToken);
                    Npsh3PercHead.Add(_elem91);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list92 = await iprot.ReadListBeginAsync(cancellationToken);
                  NpshFlow = new System.Collections.Generic.List<double>(_list92.Count);
                  for (int _i93 = 0; _i93 < _list92.Count; ++_i93) {
                    double _elem94;
                    _elem94 = await iprot.ReadDoubleAsync(cancellationToken);
                    NpshFlow.Add(_elem94);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list95 = await iprot.ReadListBeginAsync(cancellationToken);
                  NpshHead = new System.Collections.Generic.List<double>(_list95.Count);
                  for (int _i96 = 0; _i96 < _list95.Count; ++_i96) {
                    double _elem97;
                    _elem97 = await iprot.ReadDoubleAsync(cancellationToken);
                    NpshHead.Add(_elem97);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list98 = await iprot.ReadListBeginAsync(cancellationToken);
                  OutputPower = new System.Collections.Generic.List<double>(_list98.Count);
                  for (int _i99 = 0; _i99 < _list98.Count; ++_i99) {
                    double _elem100;
                    _elem100 = await iprot.ReadDoubleAsync(cancellationToken);
                    OutputPower.Add(_elem100);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              // IDs 14–17 all require the double wire type. An integer sent under one of these IDs
              // is skipped rather than converted.
              if (field.Type == Thrift.Protocol.Entities.TType.Double) {
                P1 = await iprot.ReadDoubleAsync(cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              if (field.Type == Thrift.Protocol.Entities.TType.Double) {
                P2 = await iprot.ReadDoubleAsync(cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 16:
              if (field.Type == Thrift.Protocol.Entities.TType.Double) {
                P2Hp = await iprot.ReadDoubleAsync(cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 17:
              if (field.Type == Thrift.Protocol.Entities.TType.Double) {
                SetPower = await iprot.ReadDoubleAsync(cancellationToken);
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 18:
              if (field.Type == Thrift.Protocol.Entities.TType.List) {
                {
                  Thrift.Protocol.Entities.TList _list101 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list decoding as the other list fields. `Speed` is replaced whole each
                  // time ID 18 is seen, so if the ID appears twice the last occurrence wins.
                  Speed = new System.Collections.Generic.List<double>(_list101.Count);
                  for (int _i102 = 0; _i102 < _list101.Count; ++_i102) {
                    double _elem103;
                    _elem103 = await iprot.ReadDoubleAsync(cancellationToken);
                    Speed.Add(_elem103);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are consumed and ignored, so no error surfaces for fields this class
            // does not define.
            default:
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Runs after every handled or skipped field, keeping the begin/end pairs balanced for
          // the protocol.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only after the stop marker. An exception from any read above propagates out
        // after the `finally` restores the nesting counter.
        await iprot.ReadStructEndAsync(cancellationToken);
      } finally {
        // Paired with the increment at the top of the method, so the counter is balanced on every
        // exit path.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Encodes this instance as one struct. Fields are emitted in ascending ID order (1 to 18),
    /// then the stop marker. A field is emitted only if its flag is set and, for reference types,
    /// its value is non-null; value-type fields need only the flag.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      // Same nesting bookkeeping as `ReadAsync`, released in the `finally` below.
      oprot.IncrementRecursionDepth();
      try {
        // The struct name passed here is only for protocols that record names. Field IDs, not
        // names, are what `ReadAsync` dispatches on.
        Thrift.Protocol.Entities.TStruct struc = new Thrift.Protocol.Entities.TStruct("DutyPointSearchCurve");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One header object is reused for every field. Name, type and ID are all overwritten
        // before each `WriteFieldBeginAsync`, so no stale value carries over from the previous
        // field.
        Thrift.Protocol.Entities.TField field = new Thrift.Protocol.Entities.TField();
        // Value-type fields need only their flag. `CurveIndex` with the flag set and value 0 still
        // writes a 0.
        if (__isset.CurveIndex) {
          field.Name = "CurveIndex";
          field.Type = Thrift.Protocol.Entities.TType.I32;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(CurveIndex, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.CurveType) {
          field.Name = "CurveType";
          field.Type = Thrift.Protocol.Entities.TType.I32;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The enum is written as its underlying integer, matching the cast in `ReadAsync`.
          await oprot.WriteI32Async((int)CurveType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Reference fields need both the flag and a non-null value. A flagged null string is
        // silently left out, so the reader will see the field as absent.
        if (ErrorMessage != null && __isset.ErrorMessage) {
          field.Name = "ErrorMessage";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ErrorMessage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The nested struct writes its own begin, fields, stop and end inside this field's
        // begin/end pair.
        if (ExtendedData != null && __isset.ExtendedData) {
          field.Name = "ExtendedData";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // Any exception raised while the nested struct writes passes up through this method, and
          // the `finally` still restores the nesting counter.
          await ExtendedData.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Flow != null && __isset.Flow) {
          field.Name = "Flow";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The list header declares the element type as double with the current `Count`. The loop
          // below must write exactly that many values, so the list must not change while it is
          // being written.
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, Flow.Count), cancellationToken);
          // Values go out in list order. Example: Flow = [1.5, 2.0] writes a header of (double, 2)
          // followed by 1.5 and 2.0.
          foreach (double _iter104 in Flow) {
            await oprot.WriteDoubleAsync(_iter104, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Head != null && __isset.Head) {
          field.Name = "Head";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, Head.Count), cancellationToken);
          foreach (double _iter105 in Head) {
            await oprot.WriteDoubleAsync(_iter105, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InputPower != null && __isset.InputPower) {
          field.Name = "InputPower";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, InputPower.Count), cancellationToken);
          foreach (double _iter106 in InputPower) {
            await oprot.WriteDoubleAsync(_iter106, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // `IsValid` is written whenever its flag is set, including when the value is false.
        if (__isset.IsValid) {
          field.Name = "IsValid";
          field.Type = Thrift.Protocol.Entities.TType.Bool;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(IsValid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Npsh3PercFlow != null && __isset.Npsh3PercFlow) {
          field.Name = "Npsh3PercFlow";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, Npsh3PercFlow.Count), cancellationToken);
          foreach (double _iter107 in Npsh3PercFlow) {
            await oprot.WriteDoubleAsync(_iter107, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Npsh3PercHead != null && __isset.Npsh3PercHead) {
          field.Name = "Npsh3PercHead";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, Npsh3PercHead.Count), cancellationToken);
          foreach (double _iter108 in Npsh3PercHead) {
            await oprot.WriteDoubleAsync(_iter108, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (NpshFlow != null && __isset.NpshFlow) {
          field.Name = "NpshFlow";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, NpshFlow.Count), cancellationToken);
          foreach (double _iter109 in NpshFlow) {
            await oprot.WriteDoubleAsync(_iter109, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (NpshHead != null && __isset.NpshHead) {
          field.Name = "NpshHead";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, NpshHead.Count), cancellationToken);
          foreach (double _iter110 in NpshHead) {
            await oprot.WriteDoubleAsync(_iter110, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (OutputPower != null && __isset.OutputPower) {
          field.Name = "OutputPower";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, OutputPower.Count), cancellationToken);
          foreach (double _iter111 in OutputPower) {
            await oprot.WriteDoubleAsync(_iter111, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // IDs 14–17 are plain doubles, written when flagged, with no null check.
        if (__isset.P1) {
          field.Name = "P1";
          field.Type = Thrift.Protocol.Entities.TType.Double;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(P1, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.P2) {
          field.Name = "P2";
          field.Type = Thrift.Protocol.Entities.TType.Double;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(P2, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.P2Hp) {
          field.Name = "P2Hp";
          field.Type = Thrift.Protocol.Entities.TType.Double;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(P2Hp, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.SetPower) {
          field.Name = "SetPower";
          field.Type = Thrift.Protocol.Entities.TType.Double;
          field.ID = 17;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(SetPower, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // `Speed` is the final optional field. Nothing else is written between it and the stop
        // marker.
        if (Speed != null && __isset.Speed) {
          field.Name = "Speed";
          field.Type = Thrift.Protocol.Entities.TType.List;
          field.ID = 18;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Double, Speed.Count), cancellationToken);
          foreach (double _iter112 in Speed) {
            await oprot.WriteDoubleAsync(_iter112, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends the reader's loop. Leaving it out would make `ReadAsync`
        // consume the following bytes as more fields.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      } finally {
        // Restores the nesting counter even if a write fails partway. In that case the output
        // stream is left holding a partial struct.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Value equality over present fields only. Two objects are equal when every flag matches and,
    /// for each flagged field, the values match. Unflagged fields are ignored even if their stored
    /// values differ.
    /// </summary>
    public override bool Equals(object that) {
      DutyPointSearchCurve other = that as DutyPointSearchCurve;
      // A null argument or an object of another type is never equal.
      if (other == null) return false;
      // The same instance is equal to itself without comparing any fields.
      if (ReferenceEquals(this, other)) return true;
      // For each field, differing flags fail the test, and matching false flags pass it without
      // looking at values. Lists are compared with `TCollections.Equals` rather than by reference,
      // so two distinct lists with the same doubles in the same order count as equal. Scalars use
      // `Object.Equals`.
      return ((__isset.CurveIndex == other.__isset.CurveIndex) && ((!__isset.CurveIndex) || (System.Object.Equals(CurveIndex, other.CurveIndex))))
        && ((__isset.CurveType == other.__isset.CurveType) && ((!__isset.CurveType) || (System.Object.Equals(CurveType, other.CurveType))))
        && ((__isset.ErrorMessage == other.__isset.ErrorMessage) && ((!__isset.ErrorMessage) || (System.Object.Equals(ErrorMessage, other.ErrorMessage))))
        && ((__isset.ExtendedData == other.__isset.ExtendedData) && ((!__isset.ExtendedData) || (System.Object.Equals(ExtendedData, other.ExtendedData))))
        && ((__isset.Flow == other.__isset.Flow) && ((!__isset.Flow) || (Thrift.Collections.TCollections.Equals(Flow, other.Flow))))
        && ((__isset.Head == other.__isset.Head) && ((!__isset.Head) || (Thrift.Collections.TCollections.Equals(Head, other.Head))))
        && ((__isset.InputPower == other.__isset.InputPower) && ((!__isset.InputPower) || (Thrift.Collections.TCollections.Equals(InputPower, other.InputPower))))
        && ((__isset.IsValid == other.__isset.IsValid) && ((!__isset.IsValid) || (System.Object.Equals(IsValid, other.IsValid))))
        && ((__isset.Npsh3PercFlow == other.__isset.Npsh3PercFlow) && ((!__isset.Npsh3PercFlow) || (Thrift.Collections.TCollections.Equals(Npsh3PercFlow, other.Npsh3PercFlow))))
        && ((__isset.Npsh3PercHead == other.__isset.Npsh3PercHead) && ((!__isset.Npsh3PercHead) || (Thrift.Collections.TCollections.Equals(Npsh3PercHead, other.Npsh3PercHead))))
        && ((__isset.NpshFlow == other.__isset.NpshFlow) && ((!__isset.NpshFlow) || (Thrift.Collections.TCollections.Equals(NpshFlow, other.NpshFlow))))
        && ((__isset.NpshHead == other.__isset.NpshHead) && ((!__isset.NpshHead) || (Thrift.Collections.TCollections.Equals(NpshHead, other.NpshHead))))
        && ((__isset.OutputPower == other.__isset.OutputPower) && ((!__isset.OutputPower) || (Thrift.Collections.TCollections.Equals(OutputPower, other.OutputPower))))
        && ((__isset.P1 == other.__isset.P1) && ((!__isset.P1) || (System.Object.Equals(P1, other.P1))))
        && ((__isset.P2 == other.__isset.P2) && ((!__isset.P2) || (System.Object.Equals(P2, other.P2))))
        && ((__isset.P2Hp == other.__isset.P2Hp) && ((!__isset.P2Hp) || (System.Object.Equals(P2Hp, other.P2Hp))))
        && ((__isset.SetPower == other.__isset.SetPower) && ((!__isset.SetPower) || (System.Object.Equals(SetPower, other.SetPower))))
        && ((__isset.Speed == other.__isset.Speed) && ((!__isset.Speed) || (Thrift.Collections.TCollections.Equals(Speed, other.Speed))));
    }

    /// <summary>
    /// Combines the hashes of flagged fields, consistent with `Equals` ignoring unflagged ones, so
    /// equal objects produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      // `unchecked` lets the multiply-and-add wrap on overflow instead of throwing, which happens
      // quickly once several fields are mixed in.
      unchecked {
        // Seed 157, and each present field contributes as hash = hash × 397 + fieldHash. Example:
        // with only `CurveIndex` = 5 flagged, the result is 157 × 397 + 5 = 62334.
        int hashcode = 157;
        if (__isset.CurveIndex) {
          hashcode = (hashcode * 397) + CurveIndex.GetHashCode();
        }
        if (__isset.CurveType) {
          hashcode = (hashcode * 397) + CurveType.GetHashCode();
        }
        // The two reference fields also require a non-null value before their hash is added. The
        // list fields below check only the flag and pass the list to `TCollections.GetHashCode`.
        if (ErrorMessage != null && __isset.ErrorMessage) {
          hashcode = (hashcode * 397) + ErrorMessage.GetHashCode();
        }
        if (ExtendedData != null && __isset.ExtendedData) {
          hashcode = (hashcode * 397) + ExtendedData.GetHashCode();
        }
        // List hashes come from `TCollections.GetHashCode`, so two lists with the same contents
        // add the same amount.
        if (__isset.Flow) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(Flow);
        }
        if (__isset.Head) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(Head);
        }
        if (__isset.InputPower) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(InputPower);
        }
        if (__isset.IsValid) {
          hashcode = (hashcode * 397) + IsValid.GetHashCode();
        }
        if (__isset.Npsh3PercFlow) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(Npsh3PercFlow);
        }
        if (__isset.Npsh3PercHead) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(Npsh3PercHead);
        }
        if (__isset.NpshFlow) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(NpshFlow);
        }
        if (__isset.NpshHead) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(NpshHead);
        }
        if (__isset.OutputPower) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(OutputPower);
        }
        if (__isset.P1) {
          hashcode = (hashcode * 397) + P1.GetHashCode();
        }
        if (__isset.P2) {
          hashcode = (hashcode * 397) + P2.GetHashCode();
        }
        if (__isset.P2Hp) {
          hashcode = (hashcode * 397) + P2Hp.GetHashCode();
        }
        if (__isset.SetPower) {
          hashcode = (hashcode * 397) + SetPower.GetHashCode();
        }
        if (__isset.Speed) {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(Speed);
        }
        // An instance with no flags set hashes to the seed, 157.
        return hashcode;
      }
    }

    /// <summary>
    /// Builds a readable text form listing present fields in ID order as `Name: value`, separated
    /// by commas, inside `DutyPointSearchCurve(` and `)`. Example: only `CurveIndex` = 3 set gives
    /// `DutyPointSearchCurve(CurveIndex: 3)`.
    /// </summary>
    public override string ToString() {
      var __sb = new System.Text.StringBuilder("DutyPointSearchCurve(");
      // Tracks whether any field has been printed yet, so a separator goes only between fields and
      // never before the first.
      bool __first = true;
      if (__isset.CurveIndex) {
        // A separator is added only after the first printed field. With no fields present, the
        // result is just the type name and empty parentheses.
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CurveIndex: ");
        CurveIndex.ToString(__sb);
      }
      if (__isset.CurveType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CurveType: ");
        CurveType.ToString(__sb);
      }
      // As in `WriteAsync`, reference fields print only when flagged and non-null. A flagged null
      // is left out rather than shown as null.
      if (ErrorMessage != null && __isset.ErrorMessage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ErrorMessage: ");
        ErrorMessage.ToString(__sb);
      }
      if (ExtendedData != null && __isset.ExtendedData) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ExtendedData: ");
        // The nested struct and the values below append themselves to the same builder through a
        // `ToString(StringBuilder)` overload, not through a separate string.
        ExtendedData.ToString(__sb);
      }
      if (Flow != null && __isset.Flow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Flow: ");
        Flow.ToString(__sb);
      }
      if (Head != null && __isset.Head) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Head: ");
        Head.ToString(__sb);
      }
      if (InputPower != null && __isset.InputPower) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InputPower: ");
        InputPower.ToString(__sb);
      }
      if (__isset.IsValid) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsValid: ");
        IsValid.ToString(__sb);
      }
      if (Npsh3PercFlow != null && __isset.Npsh3PercFlow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Npsh3PercFlow: ");
        Npsh3PercFlow.ToString(__sb);
      }
      if (Npsh3PercHead != null && __isset.Npsh3PercHead) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Npsh3PercHead: ");
        Npsh3PercHead.ToString(__sb);
      }
      if (NpshFlow != null && __isset.NpshFlow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NpshFlow: ");
        NpshFlow.ToString(__sb);
      }
      if (NpshHead != null && __isset.NpshHead) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NpshHead: ");
        NpshHead.ToString(__sb);
      }
      if (OutputPower != null && __isset.OutputPower) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OutputPower: ");
        OutputPower.ToString(__sb);
      }
      if (__isset.P1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("P1: ");
        P1.ToString(__sb);
      }
      if (__isset.P2) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("P2: ");
        P2.ToString(__sb);
      }
      if (__isset.P2Hp) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("P2Hp: ");
        P2Hp.ToString(__sb);
      }
      if (__isset.SetPower) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SetPower: ");
        SetPower.ToString(__sb);
      }
      if (Speed != null && __isset.Speed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Speed: ");
        Speed.ToString(__sb);
      }
      // Closes the text form after all optional fields, whether or not any were printed.
      __sb.Append(")");
      return __sb.ToString();
    }

    /// <summary>
    /// One flag per property, with the same names. All start false in a new instance; the setters
    /// and `ReadAsync` raise them, and nothing in this class clears them.
    /// </summary>
    public struct Isset {
      public bool CurveIndex;
      public bool CurveType;
      public bool ErrorMessage;
      public bool ExtendedData;
      public bool Flow;
      public bool Head;
      public bool InputPower;
      public bool IsValid;
      public bool Npsh3PercFlow;
      public bool Npsh3PercHead;
      public bool NpshFlow;
      public bool NpshHead;
      public bool OutputPower;
      public bool P1;
      public bool P2;
      public bool P2Hp;
      public bool SetPower;
      public bool Speed;
    }
  }

}
