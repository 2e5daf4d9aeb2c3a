/*
 * Holds one set of dry-pit input values and moves them to and from a Thrift protocol stream. Each
 * value sits in a private field beside a flag in `__isset`, and every setter raises that flag.
 * `ReadAsync` fills values through those setters, so only fields present in the input become
 * flagged. `WriteAsync`, `Equals`, `GetHashCode` and `ToString` all consult the same flags, so a
 * value that was never assigned is left out of output, comparison and hashing alike. Fields are
 * keyed on the wire by numeric IDs 1 to 10, which both `ReadAsync` and `WriteAsync` must agree on.
 */
using System;
using System.Collections.Generic;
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


namespace MineVan.DRATEZO
{
  /// <summary>
  /// Ten optional fields, each paired with an `__isset` flag. An instance made by the parameterless
  /// constructor has every flag false until a property is assigned or read from a stream.
  /// </summary>
  public class DryPitParameters : TBase, TUnionBase
  {
    /// <summary>
    /// Backing fields are read by the getters as they are, so a value type that was never set reads
    /// as 0 or as the enum's zero value even though its flag stays false.
    /// </summary>
    private double _DesignInflow;
    private ProjectInformation _ProjectInformation;
    private List<DryPitPumpType> _PumpTypes;
    private string _PumpOrder;
    private StartLevels _StartLevels;
    private ElevationsAndLevels _ElevationsAndLevels;
    private DryPitLayout _StationLayout;
    private InletPosition _InletPosition;
    private double _InletDiameter;
    private DrawingHeadUnits _DrawingHeadUnits;

    /// <summary>
    /// Presence flags, one per field. They are public and can be cleared or set directly without
    /// touching the value, which changes what is written, compared and hashed. Because this is a
    /// struct field, changes made through `__isset` act on this instance's own copy.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool DesignInflow;
      public bool ProjectInformation;
      public bool PumpTypes;
      public bool PumpOrder;
      public bool StartLevels;
      public bool ElevationsAndLevels;
      public bool StationLayout;
      public bool InletPosition;
      public bool InletDiameter;
      public bool DrawingHeadUnits;
    }

    public double DesignInflow
    {
      get
      {
        return _DesignInflow;
      }
      // Assigning any value, including 0, raises the flag, so an explicitly stored zero is later
      // written and compared while an unassigned one is not.
      set
      {
        __isset.DesignInflow = true;
        this._DesignInflow = value;
      }
    }

    public ProjectInformation ProjectInformation
    {
      get
      {
        return _ProjectInformation;
      }
      // The flag is raised even when null is assigned. `WriteAsync` and `ToString` then skip the
      // field, but `Equals` and `GetHashCode` still treat it as present.
      set
      {
        __isset.ProjectInformation = true;
        this._ProjectInformation = value;
      }
    }

    public List<DryPitPumpType> PumpTypes
    {
      get
      {
        return _PumpTypes;
      }
      set
      {
        __isset.PumpTypes = true;
        this._PumpTypes = value;
      }
    }

    public string PumpOrder
    {
      get
      {
        return _PumpOrder;
      }
      set
      {
        __isset.PumpOrder = true;
        this._PumpOrder = value;
      }
    }

    public StartLevels StartLevels
    {
      get
      {
        return _StartLevels;
      }
      set
      {
        __isset.StartLevels = true;
        this._StartLevels = value;
      }
    }

    public ElevationsAndLevels ElevationsAndLevels
    {
      get
      {
        return _ElevationsAndLevels;
      }
      set
      {
        __isset.ElevationsAndLevels = true;
        this._ElevationsAndLevels = value;
      }
    }

    public DryPitLayout StationLayout
    {
      get
      {
        return _StationLayout;
      }
      set
      {
        __isset.StationLayout = true;
        this._StationLayout = value;
      }
    }

    public InletPosition InletPosition
    {
      get
      {
        return _InletPosition;
      }
      set
      {
        __isset.InletPosition = true;
        this._InletPosition = value;
      }
    }

    public double InletDiameter
    {
      get
      {
        return _InletDiameter;
      }
      set
      {
        __isset.InletDiameter = true;
        this._InletDiameter = value;
      }
    }

    public DrawingHeadUnits DrawingHeadUnits
    {
      get
      {
        return _DrawingHeadUnits;
      }
      set
      {
        __isset.DrawingHeadUnits = true;
        this._DrawingHeadUnits = value;
      }
    }

    /// <summary>
    /// Leaves every flag false, so writing a fresh instance emits only the struct begin, the stop
    /// marker and the struct end.
    /// </summary>
    public DryPitParameters() {
    }

    /// <summary>
    /// Reads fields in whatever order the stream supplies them until the Stop marker. A field ID
    /// seen twice replaces the earlier value, and the list in field 3 is rebuilt rather than
    /// appended to.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Raises the protocol's nesting counter before reading nested structs. The `finally` below
      // lowers it again even when reading throws, so the count stays balanced for the caller.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The Stop marker ends the struct, so fields missing from the stream keep both their old
          // values and their old flags.
          if (field.Type == TType.Stop) { 
            break;
          }
          // Each case accepts only the wire type expected for its ID. A field with a matching ID
          // but another type is skipped, so its flag is not raised by this read.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Double) {
                DesignInflow = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.Struct) {
                // A new nested object is made and assigned first, then filled from the stream, so
                // a read that fails part way leaves a partly filled object in the property.
                ProjectInformation = new ProjectInformation();
                await ProjectInformation.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.List) {
                {
                  // The list header gives the element count. Each element is then read as a
                  // struct, and the header's element type is not checked here.
                  TList _list8 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Capacity is preset from the count. A header count of 0 yields an empty list
                  // that is still flagged as set.
                  PumpTypes = new List<DryPitPumpType>(_list8.Count);
                  for(int _i9 = 0; _i9 < _list8.Count; ++_i9)
                  {
                    DryPitPumpType _elem10;
                    _elem10 = new DryPitPumpType();
                    await _elem10.ReadAsync(iprot, cancellationToken);
                    PumpTypes.Add(_elem10);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                PumpOrder = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Struct) {
                StartLevels = new StartLevels();
                await StartLevels.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.Struct) {
                ElevationsAndLevels = new ElevationsAndLevels();
                await ElevationsAndLevels.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                // The 32-bit integer is cast to the enum without checking it against the enum's
                // named members, so any number read is stored as it is.
                StationLayout = (DryPitLayout)await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.I32) {
                InletPosition = (InletPosition)await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.Double) {
                InletDiameter = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.Struct) {
                DrawingHeadUnits = new DrawingHeadUnits();
                await DrawingHeadUnits.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are consumed and discarded, which lets input carrying extra fields still
            // be read.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          // Each field is closed before the next header is read, whichever branch above handled
          // it.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the flagged fields in ascending ID order, followed by a Stop marker, which is the
    /// marker `ReadAsync` relies on to end its loop.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("DryPitParameters");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One `TField` is reused for every field, with its name, type and ID overwritten before
        // each header is written.
        var field = new TField();
        // Value-type fields depend only on their flag. For example, a stored `DesignInflow` of 0.0
        // is written when flagged and omitted when not.
        if (__isset.DesignInflow) {
          field.Name = "DesignInflow";
          field.Type = TType.Double;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(DesignInflow, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Reference fields need both a non-null value and a raised flag, so a flagged null is
        // silently left out of the output.
        if (ProjectInformation != null && __isset.ProjectInformation) {
          field.Name = "ProjectInformation";
          field.Type = TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ProjectInformation.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((PumpTypes != null) && __isset.PumpTypes) {
          field.Name = "PumpTypes";
          field.Type = TType.List;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The list header declares struct elements and the current count. Each element then
            // writes itself in list order.
            await oprot.WriteListBeginAsync(new TList(TType.Struct, PumpTypes.Count), cancellationToken);
            foreach (DryPitPumpType _iter11 in PumpTypes)
            {
              await _iter11.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((PumpOrder != null) && __isset.PumpOrder) {
          field.Name = "PumpOrder";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(PumpOrder, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (StartLevels != null && __isset.StartLevels) {
          field.Name = "StartLevels";
          field.Type = TType.Struct;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await StartLevels.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ElevationsAndLevels != null && __isset.ElevationsAndLevels) {
          field.Name = "ElevationsAndLevels";
          field.Type = TType.Struct;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ElevationsAndLevels.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.StationLayout) {
          field.Name = "StationLayout";
          field.Type = TType.I32;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The enum is written as its underlying integer, the form case 7 of `ReadAsync` casts
          // back.
          await oprot.WriteI32Async((int)StationLayout, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.InletPosition) {
          field.Name = "InletPosition";
          field.Type = TType.I32;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async((int)InletPosition, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.InletDiameter) {
          field.Name = "InletDiameter";
          field.Type = TType.Double;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(InletDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DrawingHeadUnits != null && __isset.DrawingHeadUnits) {
          field.Name = "DrawingHeadUnits";
          field.Type = TType.Struct;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DrawingHeadUnits.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is written even when no field is flagged.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when each flag matches and every flagged field's value matches.
    /// Values behind unset flags are ignored, so differing leftovers in unflagged fields do not
    /// make two objects unequal.
    /// </summary>
    public override bool Equals(object that)
    {
      // Any object that is not a `DryPitParameters`, null included, is unequal.
      if (!(that is DryPitParameters other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Doubles are compared through `Object.Equals`, which uses `Double.Equals`, so two NaN
      // values count as equal while 0.0 and -0.0 also count as equal. The pump list is compared
      // element by element by `TCollections.Equals`.
      return ((__isset.DesignInflow == other.__isset.DesignInflow) && ((!__isset.DesignInflow) || (System.Object.Equals(DesignInflow, other.DesignInflow))))
        && ((__isset.ProjectInformation == other.__isset.ProjectInformation) && ((!__isset.ProjectInformation) || (System.Object.Equals(ProjectInformation, other.ProjectInformation))))
        && ((__isset.PumpTypes == other.__isset.PumpTypes) && ((!__isset.PumpTypes) || (TCollections.Equals(PumpTypes, other.PumpTypes))))
        && ((__isset.PumpOrder == other.__isset.PumpOrder) && ((!__isset.PumpOrder) || (System.Object.Equals(PumpOrder, other.PumpOrder))))
        && ((__isset.StartLevels == other.__isset.StartLevels) && ((!__isset.StartLevels) || (System.Object.Equals(StartLevels, other.StartLevels))))
        && ((__isset.ElevationsAndLevels == other.__isset.ElevationsAndLevels) && ((!__isset.ElevationsAndLevels) || (System.Object.Equals(ElevationsAndLevels, other.ElevationsAndLevels))))
        && ((__isset.StationLayout == other.__isset.StationLayout) && ((!__isset.StationLayout) || (System.Object.Equals(StationLayout, other.StationLayout))))
        && ((__isset.InletPosition == other.__isset.InletPosition) && ((!__isset.InletPosition) || (System.Object.Equals(InletPosition, other.InletPosition))))
        && ((__isset.InletDiameter == other.__isset.InletDiameter) && ((!__isset.InletDiameter) || (System.Object.Equals(InletDiameter, other.InletDiameter))))
        && ((__isset.DrawingHeadUnits == other.__isset.DrawingHeadUnits) && ((!__isset.DrawingHeadUnits) || (System.Object.Equals(DrawingHeadUnits, other.DrawingHeadUnits))));
    }

    /// <summary>
    /// The hash mixes in only the flagged fields, in ID order, matching what `Equals` compares, so
    /// equal objects hash alike.
    /// </summary>
    public override int GetHashCode() {
      // For example, with only `DesignInflow` set, the hash is 157 * 397 +
      // `DesignInflow.GetHashCode()`, which is 62329 plus that value. With nothing set, it stays
      // 157.
      int hashcode = 157;
      // Repeated multiplication by 397 overflows quickly. `unchecked` lets the result wrap around
      // instead of throwing.
      unchecked {
        if (__isset.DesignInflow) {
          hashcode = (hashcode * 397) + DesignInflow.GetHashCode();
        }
        if (__isset.ProjectInformation) {
          // A flagged null contributes 0 but still advances the multiplier, so it hashes
          // differently from an unset field.
          hashcode = (hashcode * 397) + (ProjectInformation?.GetHashCode() ?? 0);
        }
        if (__isset.PumpTypes) {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(PumpTypes);
        }
        if (__isset.PumpOrder) {
          hashcode = (hashcode * 397) + (PumpOrder?.GetHashCode() ?? 0);
        }
        if (__isset.StartLevels) {
          hashcode = (hashcode * 397) + (StartLevels?.GetHashCode() ?? 0);
        }
        if (__isset.ElevationsAndLevels) {
          hashcode = (hashcode * 397) + (ElevationsAndLevels?.GetHashCode() ?? 0);
        }
        if (__isset.StationLayout) {
          hashcode = (hashcode * 397) + StationLayout.GetHashCode();
        }
        if (__isset.InletPosition) {
          hashcode = (hashcode * 397) + InletPosition.GetHashCode();
        }
        if (__isset.InletDiameter) {
          hashcode = (hashcode * 397) + InletDiameter.GetHashCode();
        }
        if (__isset.DrawingHeadUnits) {
          hashcode = (hashcode * 397) + (DrawingHeadUnits?.GetHashCode() ?? 0);
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Lists the flagged fields as "Name: value" pairs inside "DryPitParameters(...)". With none
    /// flagged, it returns "DryPitParameters()".
    /// </summary>
    public override string ToString() {
      var __sb = new StringBuilder("DryPitParameters(");
      // `__first` makes sure ", " goes only between entries. For example, with `DesignInflow` and
      // `InletDiameter` set, the text reads "DryPitParameters(DesignInflow: ..., InletDiameter:
      // ...)".
      bool __first = true;
      if (__isset.DesignInflow) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DesignInflow: ");
        DesignInflow.ToString(__sb, true);
      }
      // A flagged null reference field is omitted from the text, as it is in `WriteAsync`.
      if (ProjectInformation != null && __isset.ProjectInformation) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ProjectInformation: ");
        ProjectInformation.ToString(__sb, true);
      }
      if (PumpTypes != null && __isset.PumpTypes) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PumpTypes: ");
        PumpTypes.ToString(__sb, true);
      }
      if (PumpOrder != null && __isset.PumpOrder) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PumpOrder: ");
        PumpOrder.ToString(__sb, true);
      }
      if (StartLevels != null && __isset.StartLevels) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StartLevels: ");
        StartLevels.ToString(__sb, true);
      }
      if (ElevationsAndLevels != null && __isset.ElevationsAndLevels) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ElevationsAndLevels: ");
        ElevationsAndLevels.ToString(__sb, true);
      }
      if (__isset.StationLayout) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StationLayout: ");
        StationLayout.ToString(__sb, true);
      }
      if (__isset.InletPosition) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletPosition: ");
        InletPosition.ToString(__sb, true);
      }
      if (__isset.InletDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletDiameter: ");
        InletDiameter.ToString(__sb, true);
      }
      if (DrawingHeadUnits != null && __isset.DrawingHeadUnits) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrawingHeadUnits: ");
        DrawingHeadUnits.ToString(__sb, true);
      }
      // The closing parenthesis is appended whatever number of fields were listed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
