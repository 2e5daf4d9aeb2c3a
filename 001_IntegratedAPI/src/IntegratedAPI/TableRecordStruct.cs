/*
 * Stores the twelve wire fields of TableRecord, a string key with ID 1 and eleven nested record
 * structs with IDs 2 to 12, and converts them to and from a Thrift protocol. Every property setter
 * raises its __isset flag, and those flags drive which fields WriteAsync emits and which fields
 * the partner file's equality, hashing and text output consider. ReadAsync fills fields through
 * the same setters. It builds a new nested record for each struct field it meets and lets that
 * record read its own body, so reading recurses through the nested types.
 */
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace IntegratedAPI
{
  public partial class TableRecord : TBase
  {
    /// <summary>
    /// Backing fields start null and the getters return them as they are, so an unset field reads
    /// as null just like one set to null. Only __isset tells the two apart.
    /// </summary>
    private string _GenericKey;
    private ProgTransTableRecord _ProgTrans;
    private ProgCurrencyTableRecord _ProgCurrency;
    private DataObjTableRecord _DataObj;
    private DataTransTextTableRecord _DataTransOrText;
    private DataFormsTableRecord _DataForms;
    private DataItemsTableRecord _DataItems;
    private DataItemInfoTableRecord _DataItemInfo;
    private DataPricesTableRecord _DataPrices;
    private ProjCompanyTableRecord _ProjCompany;
    private ProjEmployeesTableRecord _ProjEmployees;
    private ProjProjectTableRecord _ProjProject;

    public string GenericKey
    {
      get
      {
        return _GenericKey;
      }
      set
      {
        // The flag goes up on any assignment, null included. Such a field counts in Equals and
        // GetHashCode but is left out of WriteAsync and ToString.
        __isset.GenericKey = true;
        this._GenericKey = value;
      }
    }

    public ProgTransTableRecord ProgTrans
    {
      get
      {
        return _ProgTrans;
      }
      set
      {
        // Each nested-record property follows the same rule: assigning any value, even null, marks
        // the field present.
        __isset.ProgTrans = true;
        this._ProgTrans = value;
      }
    }

    public ProgCurrencyTableRecord ProgCurrency
    {
      get
      {
        return _ProgCurrency;
      }
      set
      {
        __isset.ProgCurrency = true;
        this._ProgCurrency = value;
      }
    }

    public DataObjTableRecord DataObj
    {
      get
      {
        return _DataObj;
      }
      set
      {
        __isset.DataObj = true;
        this._DataObj = value;
      }
    }

    public DataTransTextTableRecord DataTransOrText
    {
      get
      {
        return _DataTransOrText;
      }
      set
      {
        __isset.DataTransOrText = true;
        this._DataTransOrText = value;
      }
    }

    public DataFormsTableRecord DataForms
    {
      get
      {
        return _DataForms;
      }
      set
      {
        __isset.DataForms = true;
        this._DataForms = value;
      }
    }

    public DataItemsTableRecord DataItems
    {
      get
      {
        return _DataItems;
      }
      set
      {
        __isset.DataItems = true;
        this._DataItems = value;
      }
    }

    public DataItemInfoTableRecord DataItemInfo
    {
      get
      {
        return _DataItemInfo;
      }
      set
      {
        __isset.DataItemInfo = true;
        this._DataItemInfo = value;
      }
    }

    public DataPricesTableRecord DataPrices
    {
      get
      {
        return _DataPrices;
      }
      set
      {
        __isset.DataPrices = true;
        this._DataPrices = value;
      }
    }

    public ProjCompanyTableRecord ProjCompany
    {
      get
      {
        return _ProjCompany;
      }
      set
      {
        __isset.ProjCompany = true;
        this._ProjCompany = value;
      }
    }

    public ProjEmployeesTableRecord ProjEmployees
    {
      get
      {
        return _ProjEmployees;
      }
      set
      {
        __isset.ProjEmployees = true;
        this._ProjEmployees = value;
      }
    }

    public ProjProjectTableRecord ProjProject
    {
      get
      {
        return _ProjProject;
      }
      set
      {
        __isset.ProjProject = true;
        this._ProjProject = value;
      }
    }


    /// <summary>
    /// Because this is a public mutable struct field, writing obj.__isset.ProgTrans = false clears
    /// the flag in place, which a property returning a copy would not allow. The value stays but is
    /// no longer written or compared.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool GenericKey;
      public bool ProgTrans;
      public bool ProgCurrency;
      public bool DataObj;
      public bool DataTransOrText;
      public bool DataForms;
      public bool DataItems;
      public bool DataItemInfo;
      public bool DataPrices;
      public bool ProjCompany;
      public bool ProjEmployees;
      public bool ProjProject;
    }

    /// <summary>
    /// All twelve flags begin false, so a new instance writes an empty struct and equals any other
    /// new instance.
    /// </summary>
    public TableRecord() {
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // Raised before reading and lowered in the finally block. Each nested record's ReadAsync
      // raises it again, so the count tracks how deep the current struct sits.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Loops over field headers until Stop. Wire order does not matter because dispatch is by
        // ID.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }

          switch (field.ID)
          {
            case 1:
              // Only a String header is read as the key; any other type for ID 1 is skipped and
              // GenericKey stays as it was.
              if (field.Type == TType.String) {
                GenericKey = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              // The new record is stored through the setter, which raises its flag, before its own
              // ReadAsync fills it from the stream. A repeated ID 2 replaces it with a fresh
              // record.
              if (field.Type == TType.Struct) {
                ProgTrans = new ProgTransTableRecord();
                await ProgTrans.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              // IDs 3 to 12 repeat the ID 2 pattern, each with its own record type, and a
              // non-Struct header for any of them is skipped.
              if (field.Type == TType.Struct) {
                ProgCurrency = new ProgCurrencyTableRecord();
                await ProgCurrency.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                DataObj = new DataObjTableRecord();
                await DataObj.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Struct) {
                DataTransOrText = new DataTransTextTableRecord();
                await DataTransOrText.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.Struct) {
                DataForms = new DataFormsTableRecord();
                await DataForms.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.Struct) {
                DataItems = new DataItemsTableRecord();
                await DataItems.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.Struct) {
                DataItemInfo = new DataItemInfoTableRecord();
                await DataItemInfo.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.Struct) {
                DataPrices = new DataPricesTableRecord();
                await DataPrices.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.Struct) {
                ProjCompany = new ProjCompanyTableRecord();
                await ProjCompany.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.Struct) {
                ProjEmployees = new ProjEmployeesTableRecord();
                await ProjEmployees.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.Struct) {
                ProjProject = new ProjProjectTableRecord();
                await ProjProject.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs outside 1 to 12 are skipped whole, including any nested content, so input with
            // extra fields still parses.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Each field, whether read or skipped, is closed before the next header is read.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        // Runs even when a nested ReadAsync or the protocol throws, so a failed read does not
        // leave the depth raised for later calls.
        iprot.DecrementRecursionDepth();
      }
    }

    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // Pairs the depth count the same way as ReadAsync; nested WriteAsync calls raise it once per
      // level.
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("TableRecord");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for every field, with Name, Type and ID overwritten each time.
        // ReadAsync dispatches only on ID and type, so those values must stay in step with its
        // switch cases.
        var field = new TField();
        // Each field goes out only when its flag is set and its value is non-null, in ID order
        // from 1 to 12. An instance with nothing set writes just the stop marker.
        if (GenericKey != null && __isset.GenericKey) {
          field.Name = "GenericKey";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(GenericKey, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The nested record writes its whole struct, including its own stop marker, between this
        // field's begin and end.
        if (ProgTrans != null && __isset.ProgTrans) {
          field.Name = "ProgTrans";
          field.Type = TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ProgTrans.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ProgCurrency != null && __isset.ProgCurrency) {
          field.Name = "ProgCurrency";
          field.Type = TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ProgCurrency.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DataObj != null && __isset.DataObj) {
          field.Name = "DataObj";
          field.Type = TType.Struct;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DataObj.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DataTransOrText != null && __isset.DataTransOrText) {
          field.Name = "DataTransOrText";
          field.Type = TType.Struct;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DataTransOrText.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DataForms != null && __isset.DataForms) {
          field.Name = "DataForms";
          field.Type = TType.Struct;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DataForms.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DataItems != null && __isset.DataItems) {
          field.Name = "DataItems";
          field.Type = TType.Struct;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DataItems.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DataItemInfo != null && __isset.DataItemInfo) {
          field.Name = "DataItemInfo";
          field.Type = TType.Struct;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DataItemInfo.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DataPrices != null && __isset.DataPrices) {
          field.Name = "DataPrices";
          field.Type = TType.Struct;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await DataPrices.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ProjCompany != null && __isset.ProjCompany) {
          field.Name = "ProjCompany";
          field.Type = TType.Struct;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ProjCompany.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (ProjEmployees != null && __isset.ProjEmployees) {
          field.Name = "ProjEmployees";
          field.Type = TType.Struct;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ProjEmployees.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // ID 12 is the last field. Adding a field means a new ID here, a matching case in
        // ReadAsync, a flag in Isset, and entries in Equals, GetHashCode and ToString.
        if (ProjProject != null && __isset.ProjProject) {
          field.Name = "ProjProject";
          field.Type = TType.Struct;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await ProjProject.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Writing Stop lets the reader's loop end; without it the reader would treat the following
        // bytes as another field header.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

  }

}
