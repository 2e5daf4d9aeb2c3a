/*
 * Holds one configuration record as a set of optional fields and moves it across a Thrift
 * protocol. Every property setter raises a flag in the shared __isset value to record that its
 * field was assigned. ReadAsync fills the properties through those setters as field IDs 1 to 43
 * arrive, and WriteAsync, Equals, GetHashCode and ToString all read the same flags to decide which
 * fields exist. A field whose flag is false is not written, hashed or printed, and its value is
 * never compared, so an explicit zero differs from one that was never set. Nested ConfigProduct,
 * ConfigurationMetaData, ApplicationPerformance and Limits values read and write themselves
 * through the same protocol object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;

namespace MineVan.PerfDataService
{
  /// <summary>
  /// Each of the 43 fields is independent. Any combination may be set, and nothing in this class
  /// requires a field to be present before reading or writing, so an empty instance is a valid
  /// struct on the wire.
  /// </summary>
  public class ConfigurationItem : TBase, TUnionBase
  {

    /// <summary>
    /// Holds one flag per field, in the same order as field IDs 1 to 43. A flag turns true whenever
    /// the matching setter runs, even when the value is null or the type default. Nothing in this
    /// class ever turns a flag back to false. To clear one, callers write to the public field
    /// directly, for example item.__isset.Status = false.
    /// </summary>
    public struct Isset {
      /// <summary>
      /// Governs field ID 1. The other flags map the same way: ProductId to 2, and so on through
      /// ConfigurationLimits to 43. These numbers match the case labels in ReadAsync and the IDs
      /// written in WriteAsync.
      /// </summary>
      public bool ConfigurationId;
      public bool ProductId;
      public bool Issue;
      public bool Status;
      public bool ValidFrom;
      public bool ValidThru;
      /// <summary>
      /// For list fields such as Approvals, the flag records that a list was assigned, not that it
      /// has elements. An empty list that has been assigned is flagged and is written as a list
      /// with Count 0.
      /// </summary>
      public bool Approvals;
      public bool SalesStatus;
      /// <summary>
      /// For reference-typed fields such as Product, a true flag alone is not enough for
      /// WriteAsync, GetHashCode and ToString, which also need a non-null value. Equals looks only
      /// at the flag and then compares the values, nulls included.
      /// </summary>
      public bool Product;
      public bool BallFreePassage;
      public bool ColumnDiameter;
      public bool ConfigurationWeight;
      public bool OutletDiameter;
      public bool Frequency;
      public bool GearboxModule;
      public bool GearboxRatio;
      public bool HydraulicEndType;
      public bool ImpellerModule;
      public bool InletDiameter;
      public bool InstallationWeight;
      public bool InstallIControls;
      public bool InstallationType;
      public bool InsulationClass;
      public bool MotorDenomination;
      public bool MotorModule;
      public bool NumberOfBladesVanes;
      public bool NumberOfPhases;
      public bool NumberOfPoles;
      public bool PdbConfigurationId;
      public bool PressureCharacteristic;
      public bool SealModule;
      public bool SealTorque;
      public bool VoluteModule;
      public bool SettingsModule;
      public bool SalesCodeDriveUnit;
      public bool Created;
      public bool LastUpdate;
      public bool ImpellerMaterialStdNo;
      public bool StatorCoverMaterialStdNo;
      public bool VoluteMaterialStdNo;
      public bool ApplicationPerformance;
      public bool ConfigurationMetaData;
      /// <summary>
      /// Last flag, for ID 43. A new field would need a flag here, a backing field, a setter that
      /// raises it, and matching branches in ReadAsync, WriteAsync, Equals, GetHashCode and
      /// ToString, or it would silently drop out of one of them.
      /// </summary>
      public bool ConfigurationLimits;
    }

    /// <summary>
    /// These are the backing fields for the properties below. Value-type fields start at 0, 0.0 or
    /// false, and reference fields start at null, until a setter or ReadAsync assigns them. Only
    /// __isset tells such a starting value apart from an assigned one.
    /// </summary>
    private int _ConfigurationId;
    private int _ProductId;
    private int _Issue;
    private int _Status;
    /// <summary>
    /// Stored as the raw string from the wire, with no parsing or validation here. The same holds
    /// for ValidThru, Created and LastUpdate, so any format rules for that text belong to whoever
    /// produces or consumes it.
    /// </summary>
    private string _ValidFrom;
    private string _ValidThru;
    /// <summary>
    /// The setter stores the list reference itself. A caller that keeps the same reference sees
    /// later changes, and can change what WriteAsync sends, without going through the property
    /// again.
    /// </summary>
    private List<string> _Approvals;
    private bool _SalesStatus;
    /// <summary>
    /// This nested struct serializes itself. ReadAsync replaces it with a fresh instance instead of
    /// filling the existing one, so references taken to the old Product before a read stay
    /// unchanged.
    /// </summary>
    private ConfigProduct _Product;
    private int _BallFreePassage;
    private int _ColumnDiameter;
    /// <summary>
    /// This field, together with Frequency, GearboxRatio, InstallationWeight and SealTorque,
    /// travels as a protocol double. This class applies no rounding, unit conversion or range check
    /// to any of them.
    /// </summary>
    private double _ConfigurationWeight;
    private int _OutletDiameter;
    private double _Frequency;
    private string _GearboxModule;
    private double _GearboxRatio;
    private string _HydraulicEndType;
    private string _ImpellerModule;
    private int _InletDiameter;
    private double _InstallationWeight;
    private string _InstallIControls;
    private string _InstallationType;
    private string _InsulationClass;
    private string _MotorDenomination;
    private string _MotorModule;
    private int _NumberOfBladesVanes;
    private int _NumberOfPhases;
    private int _NumberOfPoles;
    private int _PdbConfigurationId;
    private string _PressureCharacteristic;
    private string _SealModule;
    private double _SealTorque;
    private string _VoluteModule;
    private string _SettingsModule;
    private string _SalesCodeDriveUnit;
    private string _Created;
    private string _LastUpdate;
    private string _ImpellerMaterialStdNo;
    private string _StatorCoverMaterialStdNo;
    private string _VoluteMaterialStdNo;
    /// <summary>
    /// Element order is kept exactly as read and as written. ReadAsync builds a new list sized from
    /// the list header each time field 41 arrives.
    /// </summary>
    private List<ApplicationPerformance> _ApplicationPerformance;
    private ConfigurationMetaData _ConfigurationMetaData;
    /// <summary>
    /// Like the other two list fields, this is compared and hashed through TCollections rather than
    /// by list reference.
    /// </summary>
    private List<Limits> _ConfigurationLimits;
    /// <summary>
    /// This public, mutable field is shared by every member that decides presence. Isset is a
    /// struct, so copying it into a local gives a separate value: clearing a flag on the copy does
    /// not affect this item. Edits must go through this field directly.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// Every property has the same shape. The getter returns the backing field as is, and the
    /// setter raises the matching __isset flag before storing the value. Assigning 0, or the same
    /// value twice, still marks the field present, so a later WriteAsync sends it.
    /// </summary>
    public int ConfigurationId
    {
      get
      {
        return _ConfigurationId;
      }
      // The setter raises the flag and then stores the value, on every assignment, with no check
      // against the current value. There is no way through the property to unset a field; only
      // writing to __isset does that.
      set
      {
        __isset.ConfigurationId = true;
        this._ConfigurationId = value;
      }
    }

    public int ProductId
    {
      get
      {
        return _ProductId;
      }
      set
      {
        __isset.ProductId = true;
        this._ProductId = value;
      }
    }

    public int Issue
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

    public int Status
    {
      get
      {
        return _Status;
      }
      set
      {
        __isset.Status = true;
        this._Status = value;
      }
    }

    /// <summary>
    /// Same shape as the integer properties, except that WriteAsync and ToString also require the
    /// stored string to be non-null before emitting it.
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
    /// The getter returns the live list. Adding to it later does not touch the flag, but the flag
    /// is already true once any list, even an empty one, has been assigned.
    /// </summary>
    public List<string> Approvals
    {
      get
      {
        return _Approvals;
      }
      // Assigning null still sets the flag. WriteAsync and ToString then skip the field, while
      // Equals treats it as present with a null value, so such an item is unequal to one whose
      // Approvals flag is false.
      set
      {
        __isset.Approvals = true;
        this._Approvals = value;
      }
    }

    public bool SalesStatus
    {
      get
      {
        return _SalesStatus;
      }
      set
      {
        __isset.SalesStatus = true;
        this._SalesStatus = value;
      }
    }

    /// <summary>
    /// The stored ConfigProduct is shared by reference. Mutating it after assignment changes what
    /// this item writes, how it compares, and what it hashes to.
    /// </summary>
    public ConfigProduct Product
    {
      get
      {
        return _Product;
      }
      set
      {
        __isset.Product = true;
        this._Product = value;
      }
    }

    public int BallFreePassage
    {
      get
      {
        return _BallFreePassage;
      }
      set
      {
        __isset.BallFreePassage = true;
        this._BallFreePassage = value;
      }
    }

    public int ColumnDiameter
    {
      get
      {
        return _ColumnDiameter;
      }
      set
      {
        __isset.ColumnDiameter = true;
        this._ColumnDiameter = value;
      }
    }

    public double ConfigurationWeight
    {
      get
      {
        return _ConfigurationWeight;
      }
      set
      {
        __isset.ConfigurationWeight = true;
        this._ConfigurationWeight = value;
      }
    }

    public int OutletDiameter
    {
      get
      {
        return _OutletDiameter;
      }
      set
      {
        __isset.OutletDiameter = true;
        this._OutletDiameter = value;
      }
    }

    public double Frequency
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

    public string GearboxModule
    {
      get
      {
        return _GearboxModule;
      }
      set
      {
        __isset.GearboxModule = true;
        this._GearboxModule = value;
      }
    }

    public double GearboxRatio
    {
      get
      {
        return _GearboxRatio;
      }
      set
      {
        __isset.GearboxRatio = true;
        this._GearboxRatio = value;
      }
    }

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

    public string ImpellerModule
    {
      get
      {
        return _ImpellerModule;
      }
      set
      {
        __isset.ImpellerModule = true;
        this._ImpellerModule = value;
      }
    }

    public int InletDiameter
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

    public double InstallationWeight
    {
      get
      {
        return _InstallationWeight;
      }
      set
      {
        __isset.InstallationWeight = true;
        this._InstallationWeight = value;
      }
    }

    public string InstallIControls
    {
      get
      {
        return _InstallIControls;
      }
      set
      {
        __isset.InstallIControls = true;
        this._InstallIControls = value;
      }
    }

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

    public string InsulationClass
    {
      get
      {
        return _InsulationClass;
      }
      set
      {
        __isset.InsulationClass = true;
        this._InsulationClass = value;
      }
    }

    public string MotorDenomination
    {
      get
      {
        return _MotorDenomination;
      }
      set
      {
        __isset.MotorDenomination = true;
        this._MotorDenomination = value;
      }
    }

    public string MotorModule
    {
      get
      {
        return _MotorModule;
      }
      set
      {
        __isset.MotorModule = true;
        this._MotorModule = value;
      }
    }

    public int NumberOfBladesVanes
    {
      get
      {
        return _NumberOfBladesVanes;
      }
      set
      {
        __isset.NumberOfBladesVanes = true;
        this._NumberOfBladesVanes = value;
      }
    }

    public int NumberOfPhases
    {
      get
      {
        return _NumberOfPhases;
      }
      set
      {
        __isset.NumberOfPhases = true;
        this._NumberOfPhases = value;
      }
    }

    public int NumberOfPoles
    {
      get
      {
        return _NumberOfPoles;
      }
      set
      {
        __isset.NumberOfPoles = true;
        this._NumberOfPoles = value;
      }
    }

    public int PdbConfigurationId
    {
      get
      {
        return _PdbConfigurationId;
      }
      set
      {
        __isset.PdbConfigurationId = true;
        this._PdbConfigurationId = value;
      }
    }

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

    public string SealModule
    {
      get
      {
        return _SealModule;
      }
      set
      {
        __isset.SealModule = true;
        this._SealModule = value;
      }
    }

    public double SealTorque
    {
      get
      {
        return _SealTorque;
      }
      set
      {
        __isset.SealTorque = true;
        this._SealTorque = value;
      }
    }

    public string VoluteModule
    {
      get
      {
        return _VoluteModule;
      }
      set
      {
        __isset.VoluteModule = true;
        this._VoluteModule = value;
      }
    }

    public string SettingsModule
    {
      get
      {
        return _SettingsModule;
      }
      set
      {
        __isset.SettingsModule = true;
        this._SettingsModule = value;
      }
    }

    public string SalesCodeDriveUnit
    {
      get
      {
        return _SalesCodeDriveUnit;
      }
      set
      {
        __isset.SalesCodeDriveUnit = true;
        this._SalesCodeDriveUnit = value;
      }
    }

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

    public string ImpellerMaterialStdNo
    {
      get
      {
        return _ImpellerMaterialStdNo;
      }
      set
      {
        __isset.ImpellerMaterialStdNo = true;
        this._ImpellerMaterialStdNo = value;
      }
    }

    public string StatorCoverMaterialStdNo
    {
      get
      {
        return _StatorCoverMaterialStdNo;
      }
      set
      {
        __isset.StatorCoverMaterialStdNo = true;
        this._StatorCoverMaterialStdNo = value;
      }
    }

    public string VoluteMaterialStdNo
    {
      get
      {
        return _VoluteMaterialStdNo;
      }
      set
      {
        __isset.VoluteMaterialStdNo = true;
        this._VoluteMaterialStdNo = value;
      }
    }

    /// <summary>
    /// This property has the same name as its element type. Inside this class, the name
    /// ApplicationPerformance can mean either the type or this member, depending on context, as in
    /// the foreach loop of WriteAsync.
    /// </summary>
    public List<ApplicationPerformance> ApplicationPerformance
    {
      get
      {
        return _ApplicationPerformance;
      }
      set
      {
        __isset.ApplicationPerformance = true;
        this._ApplicationPerformance = value;
      }
    }

    /// <summary>
    /// Like Product, this nested struct is held by reference and is read, written and compared by
    /// delegating to ConfigurationMetaData's own members.
    /// </summary>
    public ConfigurationMetaData ConfigurationMetaData
    {
      get
      {
        return _ConfigurationMetaData;
      }
      set
      {
        __isset.ConfigurationMetaData = true;
        this._ConfigurationMetaData = value;
      }
    }

    /// <summary>
    /// The Limits elements in this list are shared by reference as well. Changing an element
    /// changes this item's Equals and GetHashCode results.
    /// </summary>
    public List<Limits> ConfigurationLimits
    {
      get
      {
        return _ConfigurationLimits;
      }
      set
      {
        __isset.ConfigurationLimits = true;
        this._ConfigurationLimits = value;
      }
    }

    /// <summary>
    /// The constructor leaves every flag false and every field at its default. A fresh instance
    /// writes as an empty struct containing only the stop marker, and prints as
    /// ConfigurationItem().
    /// </summary>
    public ConfigurationItem()
    {
    }

    /// <summary>
    /// Reads one struct from iprot into this instance, assigning through the setters so each field
    /// that arrives with the expected wire type also gets its flag. It never resets state first.
    /// Fields absent from the stream keep the value and flag the instance already had, so reading
    /// into a reused object merges rather than replaces. The protocol must be positioned at the
    /// start of a struct, and the method returns after consuming the matching struct end.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      // Counts this nesting level on the protocol before anything is read, and the finally block
      // undoes it. Nested Product, metadata and list-element reads each add their own level. An
      // exception at any depth still leaves the counter balanced.
      iprot.IncrementRecursionDepth();
      try
      {
        // This variable is reused for every field header in the loop, and only its Type and ID are
        // consulted.
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Loops over field headers in whatever order the sender wrote them. Order on the wire does
        // not matter, because each case assigns by ID. If an ID appears twice, the later value
        // wins.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The stop marker ends the struct. It has no matching ReadFieldEndAsync, which is why
          // the break comes before the switch and before the per-field end call.
          if (field.Type == TType.Stop)
          { 
            break;
          }
          // Dispatches on the numeric ID alone; the field name on the wire plays no part in
          // reading.
          switch (field.ID)
          {
            // Each case accepts its field only with the expected wire type, which for ID 1 is I32.
            // A header with ID 1 but another type is skipped entirely, leaving ConfigurationId and
            // its flag untouched, so a type mismatch passes without an error.
            case 1:
              if (field.Type == TType.I32)
              {
                ConfigurationId = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                // Skipping consumes the whole value of the unexpected type, including any nested
                // content, so the stream stays aligned for the next field header.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.I32)
              {
                ProductId = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                Issue = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.I32)
              {
                Status = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // String fields are read as whole strings. An empty string on the wire is assigned and
            // flagged like any other value.
            case 5:
              if (field.Type == TType.String)
              {
                ValidFrom = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.String)
              {
                ValidThru = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // A field 7 carrying a list replaces any earlier Approvals list with a new one. A
            // header Count of 0 yields an empty, non-null list, which is flagged and will be
            // written back as an empty list.
            case 7:
              if (field.Type == TType.List)
              {
                {
                  TList _list36 = await iprot.ReadListBeginAsync(cancellationToken);
                  // The setter runs here, so the flag is set before any element is read. If
                  // reading an element then throws, Approvals is left holding the partly filled
                  // list.
                  Approvals = new List<string>(_list36.Count);
                  // The header's Count drives the loop. For example, a header with Count 3 reads
                  // exactly three strings and then expects the list end.
                  for(int _i37 = 0; _i37 < _list36.Count; ++_i37)
                  {
                    string _elem38 = null;
                    _elem38 = await iprot.ReadStringAsync(cancellationToken);
                    Approvals.Add(_elem38);
                  }
                  // Closes the list frame opened above. It must follow the last element and come
                  // before ReadFieldEndAsync, mirroring the order in which WriteAsync emits them.
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              // A bool field is read as-is. A flagged false is kept and distinguished from an
              // absent field by its flag alone.
              if (field.Type == TType.Bool)
              {
                SalesStatus = await iprot.ReadBoolAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // A struct field is read by a new ConfigProduct's own ReadAsync, which consumes input
            // up to and including that struct's stop marker. Any old Product is dropped, not
            // updated.
            case 9:
              if (field.Type == TType.Struct)
              {
                // Assigned before the nested read, so Product and its flag are already set even if
                // the nested read fails partway.
                Product = new ConfigProduct();
                await Product.ReadAsync(iprot, cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.I32)
              {
                BallFreePassage = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.I32)
              {
                ColumnDiameter = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Double fields accept only TType.Double. A field 12 sent with an integer type is
            // skipped, not converted.
            case 12:
              if (field.Type == TType.Double)
              {
                ConfigurationWeight = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.I32)
              {
                OutletDiameter = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.Double)
              {
                Frequency = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              if (field.Type == TType.String)
              {
                GearboxModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 16:
              if (field.Type == TType.Double)
              {
                GearboxRatio = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 17:
              if (field.Type == TType.String)
              {
                HydraulicEndType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 18:
              if (field.Type == TType.String)
              {
                ImpellerModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 19:
              if (field.Type == TType.I32)
              {
                InletDiameter = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 20:
              if (field.Type == TType.Double)
              {
                InstallationWeight = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 21:
              if (field.Type == TType.String)
              {
                InstallIControls = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 22:
              if (field.Type == TType.String)
              {
                InstallationType = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 23:
              if (field.Type == TType.String)
              {
                InsulationClass = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 24:
              if (field.Type == TType.String)
              {
                MotorDenomination = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 25:
              if (field.Type == TType.String)
              {
                MotorModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 26:
              if (field.Type == TType.I32)
              {
                NumberOfBladesVanes = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 27:
              if (field.Type == TType.I32)
              {
                NumberOfPhases = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 28:
              if (field.Type == TType.I32)
              {
                NumberOfPoles = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 29:
              if (field.Type == TType.I32)
              {
                PdbConfigurationId = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 30:
              if (field.Type == TType.String)
              {
                PressureCharacteristic = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 31:
              if (field.Type == TType.String)
              {
                SealModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 32:
              if (field.Type == TType.Double)
              {
                SealTorque = await iprot.ReadDoubleAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 33:
              if (field.Type == TType.String)
              {
                VoluteModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 34:
              if (field.Type == TType.String)
              {
                SettingsModule = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 35:
              if (field.Type == TType.String)
              {
                SalesCodeDriveUnit = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 36:
              if (field.Type == TType.String)
              {
                Created = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 37:
              if (field.Type == TType.String)
              {
                LastUpdate = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 38:
              if (field.Type == TType.String)
              {
                ImpellerMaterialStdNo = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 39:
              if (field.Type == TType.String)
              {
                StatorCoverMaterialStdNo = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 40:
              if (field.Type == TType.String)
              {
                VoluteMaterialStdNo = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Each element is a fresh ApplicationPerformance that reads its own struct. Elements
            // are appended in wire order, so list positions match the sender's.
            case 41:
              if (field.Type == TType.List)
              {
                {
                  TList _list39 = await iprot.ReadListBeginAsync(cancellationToken);
                  // The new list replaces any earlier one and raises the flag before the elements
                  // are read, as with Approvals.
                  ApplicationPerformance = new List<ApplicationPerformance>(_list39.Count);
                  for(int _i40 = 0; _i40 < _list39.Count; ++_i40)
                  {
                    // A new instance per element, so no state carries over from one element to the
                    // next.
                    ApplicationPerformance _elem41 = new ApplicationPerformance();
                    await _elem41.ReadAsync(iprot, cancellationToken);
                    ApplicationPerformance.Add(_elem41);
                  }
                  // Closes the list of structs after exactly Count nested reads.
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Same pattern as Product: the field is replaced wholesale by a freshly read
            // ConfigurationMetaData.
            case 42:
              if (field.Type == TType.Struct)
              {
                ConfigurationMetaData = new ConfigurationMetaData();
                await ConfigurationMetaData.ReadAsync(iprot, cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Limits elements are read one by one, like ApplicationPerformance. A Count of 0 gives
            // an empty, flagged list.
            case 43:
              if (field.Type == TType.List)
              {
                {
                  TList _list42 = await iprot.ReadListBeginAsync(cancellationToken);
                  ConfigurationLimits = new List<Limits>(_list42.Count);
                  for(int _i43 = 0; _i43 < _list42.Count; ++_i43)
                  {
                    Limits _elem44 = new Limits();
                    await _elem44.ReadAsync(iprot, cancellationToken);
                    ConfigurationLimits.Add(_elem44);
                  }
                  // Ends the list frame before the per-field end below.
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs outside 1 to 43 are skipped, so input with extra fields can still be read. Their
            // content is discarded and is not kept for writing back.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Closes each field that went through the switch, whether it was assigned or skipped.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only after the stop marker, and ends the struct frame opened by
        // ReadStructBeginAsync.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        // Runs on success, cancellation or exception alike, matching the increment at the top.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes this instance as one struct, emitting fields in ascending ID order from 1 to 43. Only
    /// fields whose flag is set are written, and reference types must also be non-null. ReadAsync
    /// on a fresh instance restores the same flags, except that reference fields flagged but null
    /// come back unflagged, because they were never written.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      // Adds a nesting level for this struct. Nested Product, metadata and list elements each add
      // their own, and the finally block removes this one.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name goes to the protocol for its header; ReadAsync never checks it.
        TStruct struc = new TStruct("ConfigurationItem");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is changed and reused for every field written. Each branch sets Name, Type
        // and ID before WriteFieldBeginAsync. Leaving out any of those three assignments in a new
        // branch would reuse the previous field's values.
        TField field = new TField();
        // Value-type fields need only their flag. A flagged ConfigurationId of 0 is still written,
        // while one whose flag has been cleared is omitted whatever value it holds.
        if (__isset.ConfigurationId)
        {
          field.Name = "ConfigurationId";
          field.Type = TType.I32;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ConfigurationId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ProductId)
        {
          field.Name = "ProductId";
          field.Type = TType.I32;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ProductId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Issue)
        {
          field.Name = "Issue";
          field.Type = TType.I32;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Issue, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Status)
        {
          field.Name = "Status";
          field.Type = TType.I32;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(Status, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // String fields need both a non-null value and the flag. A flagged null is dropped without
        // any error.
        if (ValidFrom != null && __isset.ValidFrom)
        {
          field.Name = "ValidFrom";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ValidFrom, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ValidThru != null && __isset.ValidThru)
        {
          field.Name = "ValidThru";
          field.Type = TType.String;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ValidThru, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Like the other reference fields, the list is written only when it is both flagged and
        // non-null.
        if (Approvals != null && __isset.Approvals)
        {
          field.Name = "Approvals";
          field.Type = TType.List;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The header carries element type String and the current Count, and then each element
            // follows in order. The list must not change between this header and the loop, or the
            // element count would disagree with the header.
            await oprot.WriteListBeginAsync(new TList(TType.String, Approvals.Count), cancellationToken);
            foreach (string _iter45 in Approvals)
            {
              await oprot.WriteStringAsync(_iter45, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // SalesStatus is written when flagged, even if it is false, so a flagged false and an
        // unflagged field reach the reader differently.
        if (__isset.SalesStatus)
        {
          field.Name = "SalesStatus";
          field.Type = TType.Bool;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(SalesStatus, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The nested struct's own WriteAsync emits its fields and its stop marker, all between
        // this field's begin and end.
        if (Product != null && __isset.Product)
        {
          field.Name = "Product";
          field.Type = TType.Struct;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Product.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.BallFreePassage)
        {
          field.Name = "BallFreePassage";
          field.Type = TType.I32;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(BallFreePassage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ColumnDiameter)
        {
          field.Name = "ColumnDiameter";
          field.Type = TType.I32;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(ColumnDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.ConfigurationWeight)
        {
          field.Name = "ConfigurationWeight";
          field.Type = TType.Double;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(ConfigurationWeight, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.OutletDiameter)
        {
          field.Name = "OutletDiameter";
          field.Type = TType.I32;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(OutletDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Frequency)
        {
          field.Name = "Frequency";
          field.Type = TType.Double;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(Frequency, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (GearboxModule != null && __isset.GearboxModule)
        {
          field.Name = "GearboxModule";
          field.Type = TType.String;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(GearboxModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.GearboxRatio)
        {
          field.Name = "GearboxRatio";
          field.Type = TType.Double;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(GearboxRatio, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (HydraulicEndType != null && __isset.HydraulicEndType)
        {
          field.Name = "HydraulicEndType";
          field.Type = TType.String;
          field.ID = 17;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(HydraulicEndType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ImpellerModule != null && __isset.ImpellerModule)
        {
          field.Name = "ImpellerModule";
          field.Type = TType.String;
          field.ID = 18;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ImpellerModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.InletDiameter)
        {
          field.Name = "InletDiameter";
          field.Type = TType.I32;
          field.ID = 19;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(InletDiameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.InstallationWeight)
        {
          field.Name = "InstallationWeight";
          field.Type = TType.Double;
          field.ID = 20;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(InstallationWeight, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InstallIControls != null && __isset.InstallIControls)
        {
          field.Name = "InstallIControls";
          field.Type = TType.String;
          field.ID = 21;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InstallIControls, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InstallationType != null && __isset.InstallationType)
        {
          field.Name = "InstallationType";
          field.Type = TType.String;
          field.ID = 22;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InstallationType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InsulationClass != null && __isset.InsulationClass)
        {
          field.Name = "InsulationClass";
          field.Type = TType.String;
          field.ID = 23;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(InsulationClass, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MotorDenomination != null && __isset.MotorDenomination)
        {
          field.Name = "MotorDenomination";
          field.Type = TType.String;
          field.ID = 24;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MotorDenomination, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MotorModule != null && __isset.MotorModule)
        {
          field.Name = "MotorModule";
          field.Type = TType.String;
          field.ID = 25;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MotorModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NumberOfBladesVanes)
        {
          field.Name = "NumberOfBladesVanes";
          field.Type = TType.I32;
          field.ID = 26;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NumberOfBladesVanes, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NumberOfPhases)
        {
          field.Name = "NumberOfPhases";
          field.Type = TType.I32;
          field.ID = 27;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NumberOfPhases, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.NumberOfPoles)
        {
          field.Name = "NumberOfPoles";
          field.Type = TType.I32;
          field.ID = 28;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NumberOfPoles, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.PdbConfigurationId)
        {
          field.Name = "PdbConfigurationId";
          field.Type = TType.I32;
          field.ID = 29;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(PdbConfigurationId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PressureCharacteristic != null && __isset.PressureCharacteristic)
        {
          field.Name = "PressureCharacteristic";
          field.Type = TType.String;
          field.ID = 30;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(PressureCharacteristic, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SealModule != null && __isset.SealModule)
        {
          field.Name = "SealModule";
          field.Type = TType.String;
          field.ID = 31;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SealModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.SealTorque)
        {
          field.Name = "SealTorque";
          field.Type = TType.Double;
          field.ID = 32;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(SealTorque, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VoluteModule != null && __isset.VoluteModule)
        {
          field.Name = "VoluteModule";
          field.Type = TType.String;
          field.ID = 33;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VoluteModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SettingsModule != null && __isset.SettingsModule)
        {
          field.Name = "SettingsModule";
          field.Type = TType.String;
          field.ID = 34;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SettingsModule, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (SalesCodeDriveUnit != null && __isset.SalesCodeDriveUnit)
        {
          field.Name = "SalesCodeDriveUnit";
          field.Type = TType.String;
          field.ID = 35;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SalesCodeDriveUnit, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Created != null && __isset.Created)
        {
          field.Name = "Created";
          field.Type = TType.String;
          field.ID = 36;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Created, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (LastUpdate != null && __isset.LastUpdate)
        {
          field.Name = "LastUpdate";
          field.Type = TType.String;
          field.ID = 37;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(LastUpdate, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ImpellerMaterialStdNo != null && __isset.ImpellerMaterialStdNo)
        {
          field.Name = "ImpellerMaterialStdNo";
          field.Type = TType.String;
          field.ID = 38;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ImpellerMaterialStdNo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (StatorCoverMaterialStdNo != null && __isset.StatorCoverMaterialStdNo)
        {
          field.Name = "StatorCoverMaterialStdNo";
          field.Type = TType.String;
          field.ID = 39;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(StatorCoverMaterialStdNo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (VoluteMaterialStdNo != null && __isset.VoluteMaterialStdNo)
        {
          field.Name = "VoluteMaterialStdNo";
          field.Type = TType.String;
          field.ID = 40;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VoluteMaterialStdNo, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The header holds element type Struct and the Count, and each element then writes itself.
        // A null element in the list would fail at the WriteAsync call.
        if (ApplicationPerformance != null && __isset.ApplicationPerformance)
        {
          field.Name = "ApplicationPerformance";
          field.Type = TType.List;
          field.ID = 41;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Struct, ApplicationPerformance.Count), cancellationToken);
            foreach (ApplicationPerformance _iter46 in ApplicationPerformance)
            {
              await _iter46.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Delegates to ConfigurationMetaData.WriteAsync, which writes the whole nested struct
        // inside field 42's frame.
        if (ConfigurationMetaData != null && __isset.ConfigurationMetaData)
        {
          field.Name = "ConfigurationMetaData";
          field.Type = TType.Struct;
          field.ID = 42;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ConfigurationMetaData.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Writes the Limits list the same way as field 41: a header with element type Struct and
        // the Count, then one nested struct per element.
        if (ConfigurationLimits != null && __isset.ConfigurationLimits)
        {
          field.Name = "ConfigurationLimits";
          field.Type = TType.List;
          field.ID = 43;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Struct, ConfigurationLimits.Count), cancellationToken);
            foreach (Limits _iter47 in ConfigurationLimits)
            {
              await _iter47.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends ReadAsync's loop on the reading side. It is written even
        // when no field was, which gives an empty struct.
        await oprot.WriteFieldStopAsync(cancellationToken);
        // Closes the struct after the stop marker, pairing with ReadStructEndAsync on the reading
        // side.
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Always removes the level added at the top, even when a write throws.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two items are equal when all 43 fields agree on their flag and, where both are flagged, on
    /// their value. Unflagged values are ignored, so items that differ only in fields neither has
    /// flagged compare equal. A field flagged on one side and not the other makes them unequal even
    /// when the stored values match, for example ConfigurationId 0 set explicitly versus never set.
    /// </summary>
    public override bool Equals(object that)
    {
      // Anything that is not a ConfigurationItem, including null, fails the cast and yields false.
      var other = that as ConfigurationItem;
      if (other == null) return false;
      // The same reference returns true at once, without walking the fields.
      if (ReferenceEquals(this, other)) return true;
      // Scalars and strings use System.Object.Equals, so two flagged null strings match, and two
      // NaN doubles match because Double.Equals treats NaN as equal to itself. The three lists go
      // through TCollections.Equals and the nested structs through their own Equals. The && chain
      // stops at the first mismatch.
      return ((__isset.ConfigurationId == other.__isset.ConfigurationId) && ((!__isset.ConfigurationId) || (System.Object.Equals(ConfigurationId, other.ConfigurationId))))
        && ((__isset.ProductId == other.__isset.ProductId) && ((!__isset.ProductId) || (System.Object.Equals(ProductId, other.ProductId))))
        && ((__isset.Issue == other.__isset.Issue) && ((!__isset.Issue) || (System.Object.Equals(Issue, other.Issue))))
        && ((__isset.Status == other.__isset.Status) && ((!__isset.Status) || (System.Object.Equals(Status, other.Status))))
        && ((__isset.ValidFrom == other.__isset.ValidFrom) && ((!__isset.ValidFrom) || (System.Object.Equals(ValidFrom, other.ValidFrom))))
        && ((__isset.ValidThru == other.__isset.ValidThru) && ((!__isset.ValidThru) || (System.Object.Equals(ValidThru, other.ValidThru))))
        && ((__isset.Approvals == other.__isset.Approvals) && ((!__isset.Approvals) || (TCollections.Equals(Approvals, other.Approvals))))
        && ((__isset.SalesStatus == other.__isset.SalesStatus) && ((!__isset.SalesStatus) || (System.Object.Equals(SalesStatus, other.SalesStatus))))
        && ((__isset.Product == other.__isset.Product) && ((!__isset.Product) || (System.Object.Equals(Product, other.Product))))
        && ((__isset.BallFreePassage == other.__isset.BallFreePassage) && ((!__isset.BallFreePassage) || (System.Object.Equals(BallFreePassage, other.BallFreePassage))))
        && ((__isset.ColumnDiameter == other.__isset.ColumnDiameter) && ((!__isset.ColumnDiameter) || (System.Object.Equals(ColumnDiameter, other.ColumnDiameter))))
        && ((__isset.ConfigurationWeight == other.__isset.ConfigurationWeight) && ((!__isset.ConfigurationWeight) || (System.Object.Equals(ConfigurationWeight, other.ConfigurationWeight))))
        && ((__isset.OutletDiameter == other.__isset.OutletDiameter) && ((!__isset.OutletDiameter) || (System.Object.Equals(OutletDiameter, other.OutletDiameter))))
        && ((__isset.Frequency == other.__isset.Frequency) && ((!__isset.Frequency) || (System.Object.Equals(Frequency, other.Frequency))))
        && ((__isset.GearboxModule == other.__isset.GearboxModule) && ((!__isset.GearboxModule) || (System.Object.Equals(GearboxModule, other.GearboxModule))))
        && ((__isset.GearboxRatio == other.__isset.GearboxRatio) && ((!__isset.GearboxRatio) || (System.Object.Equals(GearboxRatio, other.GearboxRatio))))
        && ((__isset.HydraulicEndType == other.__isset.HydraulicEndType) && ((!__isset.HydraulicEndType) || (System.Object.Equals(HydraulicEndType, other.HydraulicEndType))))
        && ((__isset.ImpellerModule == other.__isset.ImpellerModule) && ((!__isset.ImpellerModule) || (System.Object.Equals(ImpellerModule, other.ImpellerModule))))
        && ((__isset.InletDiameter == other.__isset.InletDiameter) && ((!__isset.InletDiameter) || (System.Object.Equals(InletDiameter, other.InletDiameter))))
        && ((__isset.InstallationWeight == other.__isset.InstallationWeight) && ((!__isset.InstallationWeight) || (System.Object.Equals(InstallationWeight, other.InstallationWeight))))
        && ((__isset.InstallIControls == other.__isset.InstallIControls) && ((!__isset.InstallIControls) || (System.Object.Equals(InstallIControls, other.InstallIControls))))
        && ((__isset.InstallationType == other.__isset.InstallationType) && ((!__isset.InstallationType) || (System.Object.Equals(InstallationType, other.InstallationType))))
        && ((__isset.InsulationClass == other.__isset.InsulationClass) && ((!__isset.InsulationClass) || (System.Object.Equals(InsulationClass, other.InsulationClass))))
        && ((__isset.MotorDenomination == other.__isset.MotorDenomination) && ((!__isset.MotorDenomination) || (System.Object.Equals(MotorDenomination, other.MotorDenomination))))
        && ((__isset.MotorModule == other.__isset.MotorModule) && ((!__isset.MotorModule) || (System.Object.Equals(MotorModule, other.MotorModule))))
        && ((__isset.NumberOfBladesVanes == other.__isset.NumberOfBladesVanes) && ((!__isset.NumberOfBladesVanes) || (System.Object.Equals(NumberOfBladesVanes, other.NumberOfBladesVanes))))
        && ((__isset.NumberOfPhases == other.__isset.NumberOfPhases) && ((!__isset.NumberOfPhases) || (System.Object.Equals(NumberOfPhases, other.NumberOfPhases))))
        && ((__isset.NumberOfPoles == other.__isset.NumberOfPoles) && ((!__isset.NumberOfPoles) || (System.Object.Equals(NumberOfPoles, other.NumberOfPoles))))
        && ((__isset.PdbConfigurationId == other.__isset.PdbConfigurationId) && ((!__isset.PdbConfigurationId) || (System.Object.Equals(PdbConfigurationId, other.PdbConfigurationId))))
        && ((__isset.PressureCharacteristic == other.__isset.PressureCharacteristic) && ((!__isset.PressureCharacteristic) || (System.Object.Equals(PressureCharacteristic, other.PressureCharacteristic))))
        && ((__isset.SealModule == other.__isset.SealModule) && ((!__isset.SealModule) || (System.Object.Equals(SealModule, other.SealModule))))
        && ((__isset.SealTorque == other.__isset.SealTorque) && ((!__isset.SealTorque) || (System.Object.Equals(SealTorque, other.SealTorque))))
        && ((__isset.VoluteModule == other.__isset.VoluteModule) && ((!__isset.VoluteModule) || (System.Object.Equals(VoluteModule, other.VoluteModule))))
        && ((__isset.SettingsModule == other.__isset.SettingsModule) && ((!__isset.SettingsModule) || (System.Object.Equals(SettingsModule, other.SettingsModule))))
        && ((__isset.SalesCodeDriveUnit == other.__isset.SalesCodeDriveUnit) && ((!__isset.SalesCodeDriveUnit) || (System.Object.Equals(SalesCodeDriveUnit, other.SalesCodeDriveUnit))))
        && ((__isset.Created == other.__isset.Created) && ((!__isset.Created) || (System.Object.Equals(Created, other.Created))))
        && ((__isset.LastUpdate == other.__isset.LastUpdate) && ((!__isset.LastUpdate) || (System.Object.Equals(LastUpdate, other.LastUpdate))))
        && ((__isset.ImpellerMaterialStdNo == other.__isset.ImpellerMaterialStdNo) && ((!__isset.ImpellerMaterialStdNo) || (System.Object.Equals(ImpellerMaterialStdNo, other.ImpellerMaterialStdNo))))
        && ((__isset.StatorCoverMaterialStdNo == other.__isset.StatorCoverMaterialStdNo) && ((!__isset.StatorCoverMaterialStdNo) || (System.Object.Equals(StatorCoverMaterialStdNo, other.StatorCoverMaterialStdNo))))
        && ((__isset.VoluteMaterialStdNo == other.__isset.VoluteMaterialStdNo) && ((!__isset.VoluteMaterialStdNo) || (System.Object.Equals(VoluteMaterialStdNo, other.VoluteMaterialStdNo))))
        && ((__isset.ApplicationPerformance == other.__isset.ApplicationPerformance) && ((!__isset.ApplicationPerformance) || (TCollections.Equals(ApplicationPerformance, other.ApplicationPerformance))))
        && ((__isset.ConfigurationMetaData == other.__isset.ConfigurationMetaData) && ((!__isset.ConfigurationMetaData) || (System.Object.Equals(ConfigurationMetaData, other.ConfigurationMetaData))))
        && ((__isset.ConfigurationLimits == other.__isset.ConfigurationLimits) && ((!__isset.ConfigurationLimits) || (TCollections.Equals(ConfigurationLimits, other.ConfigurationLimits))));
    }

    /// <summary>
    /// Folds each present field into a running value. It starts at 157, and for each field in ID
    /// order it multiplies by 397 and adds that field's hash. Fields with a false flag, and string
    /// or struct fields holding null, add nothing, so two items that Equals accepts still hash
    /// alike. Example: with only ConfigurationId = 5 and ProductId = 2 flagged, 157 * 397 + 5 =
    /// 62334, and then 62334 * 397 + 2 = 24746600.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      // The unchecked block lets the multiply-and-add wrap around on overflow instead of throwing,
      // whatever the project's checked-arithmetic setting. Overflow happens after only a few
      // fields.
      unchecked {
        if (__isset.ConfigurationId)
          hashcode = (hashcode * 397) + ConfigurationId.GetHashCode();
        if (__isset.ProductId)
          hashcode = (hashcode * 397) + ProductId.GetHashCode();
        if (__isset.Issue)
          hashcode = (hashcode * 397) + Issue.GetHashCode();
        if (__isset.Status)
          hashcode = (hashcode * 397) + Status.GetHashCode();
        // String hashes come from string.GetHashCode, which on .NET Core varies between processes.
        // The resulting value is therefore only comparable within one run and is not suited to
        // storage or transmission.
        if ((ValidFrom != null) && __isset.ValidFrom)
          hashcode = (hashcode * 397) + ValidFrom.GetHashCode();
        if ((ValidThru != null) && __isset.ValidThru)
          hashcode = (hashcode * 397) + ValidThru.GetHashCode();
        // Lists are hashed through TCollections.GetHashCode, the counterpart of the
        // TCollections.Equals used for them in Equals.
        if (__isset.Approvals)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Approvals);
        if (__isset.SalesStatus)
          hashcode = (hashcode * 397) + SalesStatus.GetHashCode();
        if ((Product != null) && __isset.Product)
          hashcode = (hashcode * 397) + Product.GetHashCode();
        if (__isset.BallFreePassage)
          hashcode = (hashcode * 397) + BallFreePassage.GetHashCode();
        if (__isset.ColumnDiameter)
          hashcode = (hashcode * 397) + ColumnDiameter.GetHashCode();
        // Order matters here: each step multiplies the earlier total by 397, so swapping two
        // fields' values, for example ProductId and Issue, generally gives a different hash.
        if (__isset.ConfigurationWeight)
          hashcode = (hashcode * 397) + ConfigurationWeight.GetHashCode();
        if (__isset.OutletDiameter)
          hashcode = (hashcode * 397) + OutletDiameter.GetHashCode();
        if (__isset.Frequency)
          hashcode = (hashcode * 397) + Frequency.GetHashCode();
        if ((GearboxModule != null) && __isset.GearboxModule)
          hashcode = (hashcode * 397) + GearboxModule.GetHashCode();
        if (__isset.GearboxRatio)
          hashcode = (hashcode * 397) + GearboxRatio.GetHashCode();
        if ((HydraulicEndType != null) && __isset.HydraulicEndType)
          hashcode = (hashcode * 397) + HydraulicEndType.GetHashCode();
        if ((ImpellerModule != null) && __isset.ImpellerModule)
          hashcode = (hashcode * 397) + ImpellerModule.GetHashCode();
        if (__isset.InletDiameter)
          hashcode = (hashcode * 397) + InletDiameter.GetHashCode();
        if (__isset.InstallationWeight)
          hashcode = (hashcode * 397) + InstallationWeight.GetHashCode();
        if ((InstallIControls != null) && __isset.InstallIControls)
          hashcode = (hashcode * 397) + InstallIControls.GetHashCode();
        if ((InstallationType != null) && __isset.InstallationType)
          hashcode = (hashcode * 397) + InstallationType.GetHashCode();
        if ((InsulationClass != null) && __isset.InsulationClass)
          hashcode = (hashcode * 397) + InsulationClass.GetHashCode();
        if ((MotorDenomination != null) && __isset.MotorDenomination)
          hashcode = (hashcode * 397) + MotorDenomination.GetHashCode();
        if ((MotorModule != null) && __isset.MotorModule)
          hashcode = (hashcode * 397) + MotorModule.GetHashCode();
        if (__isset.NumberOfBladesVanes)
          hashcode = (hashcode * 397) + NumberOfBladesVanes.GetHashCode();
        if (__isset.NumberOfPhases)
          hashcode = (hashcode * 397) + NumberOfPhases.GetHashCode();
        if (__isset.NumberOfPoles)
          hashcode = (hashcode * 397) + NumberOfPoles.GetHashCode();
        if (__isset.PdbConfigurationId)
          hashcode = (hashcode * 397) + PdbConfigurationId.GetHashCode();
        if ((PressureCharacteristic != null) && __isset.PressureCharacteristic)
          hashcode = (hashcode * 397) + PressureCharacteristic.GetHashCode();
        if ((SealModule != null) && __isset.SealModule)
          hashcode = (hashcode * 397) + SealModule.GetHashCode();
        if (__isset.SealTorque)
          hashcode = (hashcode * 397) + SealTorque.GetHashCode();
        if ((VoluteModule != null) && __isset.VoluteModule)
          hashcode = (hashcode * 397) + VoluteModule.GetHashCode();
        if ((SettingsModule != null) && __isset.SettingsModule)
          hashcode = (hashcode * 397) + SettingsModule.GetHashCode();
        if ((SalesCodeDriveUnit != null) && __isset.SalesCodeDriveUnit)
          hashcode = (hashcode * 397) + SalesCodeDriveUnit.GetHashCode();
        if ((Created != null) && __isset.Created)
          hashcode = (hashcode * 397) + Created.GetHashCode();
        if ((LastUpdate != null) && __isset.LastUpdate)
          hashcode = (hashcode * 397) + LastUpdate.GetHashCode();
        if ((ImpellerMaterialStdNo != null) && __isset.ImpellerMaterialStdNo)
          hashcode = (hashcode * 397) + ImpellerMaterialStdNo.GetHashCode();
        if ((StatorCoverMaterialStdNo != null) && __isset.StatorCoverMaterialStdNo)
          hashcode = (hashcode * 397) + StatorCoverMaterialStdNo.GetHashCode();
        if ((VoluteMaterialStdNo != null) && __isset.VoluteMaterialStdNo)
          hashcode = (hashcode * 397) + VoluteMaterialStdNo.GetHashCode();
        if (__isset.ApplicationPerformance)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(ApplicationPerformance);
        if ((ConfigurationMetaData != null) && __isset.ConfigurationMetaData)
          hashcode = (hashcode * 397) + ConfigurationMetaData.GetHashCode();
        if (__isset.ConfigurationLimits)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(ConfigurationLimits);
      }
      // An item with no flags set hashes to the seed 157.
      return hashcode;
    }

    /// <summary>
    /// Builds a one-line description that lists each present field as "Name: value" in ID order,
    /// separated by ", ". Presence follows WriteAsync's rule, flag plus non-null for reference
    /// types, so the text shows the fields that would be sent. For example, with only Issue = 3 and
    /// Status = 1 flagged, the result is ConfigurationItem(Issue: 3, Status: 1), and with no field
    /// flagged it is ConfigurationItem().
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ConfigurationItem(");
      // __first suppresses the separator before the first printed field. Each branch clears it
      // after deciding on the comma, so the format stays correct whichever field comes first.
      bool __first = true;
      if (__isset.ConfigurationId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConfigurationId: ");
        // The ToString(StringBuilder) overload appends straight into __sb instead of returning a
        // separate string. It is an extension from the Thrift namespaces in use, not a member of
        // int.
        ConfigurationId.ToString(__sb);
      }
      if (__isset.ProductId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ProductId: ");
        ProductId.ToString(__sb);
      }
      if (__isset.Issue) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Issue: ");
        Issue.ToString(__sb);
      }
      if (__isset.Status) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Status: ");
        Status.ToString(__sb);
      }
      if (ValidFrom != null && __isset.ValidFrom) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ValidFrom: ");
        ValidFrom.ToString(__sb);
      }
      if (ValidThru != null && __isset.ValidThru) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ValidThru: ");
        ValidThru.ToString(__sb);
      }
      // Lists and nested structs are appended through the same overload, so their printed form
      // depends on that helper and on each element type's own ToString.
      if (Approvals != null && __isset.Approvals) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Approvals: ");
        Approvals.ToString(__sb);
      }
      if (__isset.SalesStatus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SalesStatus: ");
        SalesStatus.ToString(__sb);
      }
      if (Product != null && __isset.Product) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Product: ");
        Product.ToString(__sb);
      }
      if (__isset.BallFreePassage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("BallFreePassage: ");
        BallFreePassage.ToString(__sb);
      }
      if (__isset.ColumnDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ColumnDiameter: ");
        ColumnDiameter.ToString(__sb);
      }
      if (__isset.ConfigurationWeight) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConfigurationWeight: ");
        ConfigurationWeight.ToString(__sb);
      }
      if (__isset.OutletDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OutletDiameter: ");
        OutletDiameter.ToString(__sb);
      }
      if (__isset.Frequency) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Frequency: ");
        Frequency.ToString(__sb);
      }
      if (GearboxModule != null && __isset.GearboxModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("GearboxModule: ");
        GearboxModule.ToString(__sb);
      }
      if (__isset.GearboxRatio) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("GearboxRatio: ");
        GearboxRatio.ToString(__sb);
      }
      if (HydraulicEndType != null && __isset.HydraulicEndType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HydraulicEndType: ");
        HydraulicEndType.ToString(__sb);
      }
      if (ImpellerModule != null && __isset.ImpellerModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerModule: ");
        ImpellerModule.ToString(__sb);
      }
      if (__isset.InletDiameter) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletDiameter: ");
        InletDiameter.ToString(__sb);
      }
      if (__isset.InstallationWeight) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InstallationWeight: ");
        InstallationWeight.ToString(__sb);
      }
      if (InstallIControls != null && __isset.InstallIControls) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InstallIControls: ");
        InstallIControls.ToString(__sb);
      }
      if (InstallationType != null && __isset.InstallationType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InstallationType: ");
        InstallationType.ToString(__sb);
      }
      if (InsulationClass != null && __isset.InsulationClass) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InsulationClass: ");
        InsulationClass.ToString(__sb);
      }
      if (MotorDenomination != null && __isset.MotorDenomination) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorDenomination: ");
        MotorDenomination.ToString(__sb);
      }
      if (MotorModule != null && __isset.MotorModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MotorModule: ");
        MotorModule.ToString(__sb);
      }
      if (__isset.NumberOfBladesVanes) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NumberOfBladesVanes: ");
        NumberOfBladesVanes.ToString(__sb);
      }
      if (__isset.NumberOfPhases) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NumberOfPhases: ");
        NumberOfPhases.ToString(__sb);
      }
      if (__isset.NumberOfPoles) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NumberOfPoles: ");
        NumberOfPoles.ToString(__sb);
      }
      if (__isset.PdbConfigurationId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PdbConfigurationId: ");
        PdbConfigurationId.ToString(__sb);
      }
      if (PressureCharacteristic != null && __isset.PressureCharacteristic) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PressureCharacteristic: ");
        PressureCharacteristic.ToString(__sb);
      }
      if (SealModule != null && __isset.SealModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SealModule: ");
        SealModule.ToString(__sb);
      }
      if (__isset.SealTorque) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SealTorque: ");
        SealTorque.ToString(__sb);
      }
      if (VoluteModule != null && __isset.VoluteModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VoluteModule: ");
        VoluteModule.ToString(__sb);
      }
      if (SettingsModule != null && __isset.SettingsModule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SettingsModule: ");
        SettingsModule.ToString(__sb);
      }
      if (SalesCodeDriveUnit != null && __isset.SalesCodeDriveUnit) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SalesCodeDriveUnit: ");
        SalesCodeDriveUnit.ToString(__sb);
      }
      if (Created != null && __isset.Created) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Created: ");
        Created.ToString(__sb);
      }
      if (LastUpdate != null && __isset.LastUpdate) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LastUpdate: ");
        LastUpdate.ToString(__sb);
      }
      if (ImpellerMaterialStdNo != null && __isset.ImpellerMaterialStdNo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ImpellerMaterialStdNo: ");
        ImpellerMaterialStdNo.ToString(__sb);
      }
      if (StatorCoverMaterialStdNo != null && __isset.StatorCoverMaterialStdNo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StatorCoverMaterialStdNo: ");
        StatorCoverMaterialStdNo.ToString(__sb);
      }
      if (VoluteMaterialStdNo != null && __isset.VoluteMaterialStdNo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VoluteMaterialStdNo: ");
        VoluteMaterialStdNo.ToString(__sb);
      }
      if (ApplicationPerformance != null && __isset.ApplicationPerformance) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ApplicationPerformance: ");
        ApplicationPerformance.ToString(__sb);
      }
      if (ConfigurationMetaData != null && __isset.ConfigurationMetaData) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConfigurationMetaData: ");
        ConfigurationMetaData.ToString(__sb);
      }
      if (ConfigurationLimits != null && __isset.ConfigurationLimits) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConfigurationLimits: ");
        ConfigurationLimits.ToString(__sb);
      }
      // The closing parenthesis is appended even when no field was printed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
