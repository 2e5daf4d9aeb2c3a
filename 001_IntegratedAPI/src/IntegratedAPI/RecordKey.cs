/*
 * Holds a record key that can carry a plain string key and up to eleven table-specific identifier
 * structs, and moves it to and from a Thrift protocol. Each member has a backing field and a flag
 * in the public Isset struct. The property setters raise that flag, and ReadAsync fills members
 * through those setters, so the flags reflect what was assigned or read. WriteAsync, GetHashCode
 * and ToString act only on members whose flag is set and whose value is non-null, while Equals
 * compares the flags themselves and then the values under each raised flag. Field IDs 1 to 12 tie
 * each member to its wire position and must match in ReadAsync and WriteAsync.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;

namespace IntegratedAPI
{
    /// <summary>
    /// Declared through TUnionBase, yet nothing in this class stops several members from being set
    /// together; every set, non-null member is written, hashed and printed.
    /// </summary>
    public class RecordKey : TBase, TUnionBase
    {
        /// <summary>
        /// Returned directly by the getter, so a key read from input with no field 1 leaves this
        /// null and its flag false.
        /// </summary>
        private string _GenericKey;
        public string GenericKey
        {
          get
          {
            return this._GenericKey;
          }
          set
          {
            // The flag is raised even when the value is null, so assigning null still counts as
            // set for Equals, though WriteAsync, GetHashCode and ToString skip the null value.
            this.__isset.GenericKey = true;
            this._GenericKey = value;
          }
        }

        /// <summary>
        /// Every later member repeats this pattern: a private field, a getter that returns it, and
        /// a setter that raises the matching flag before storing.
        /// </summary>
        private ProgTransTableIdent _ProgTrans;
        public ProgTransTableIdent ProgTrans
        {
          get
          {
            return this._ProgTrans;
          }
          set
          {
            this.__isset.ProgTrans = true;
            this._ProgTrans = value;
          }
        }
        private ProgCurrencyTableIdent _ProgCurrency;
        public ProgCurrencyTableIdent ProgCurrency
        {
          get
          {
            return this._ProgCurrency;
          }
          set
          {
            this.__isset.ProgCurrency = true;
            this._ProgCurrency = value;
          }
        }
        private DataObjTableIdent _DataObj;
        public DataObjTableIdent DataObj
        {
          get
          {
            return this._DataObj;
          }
          set
          {
            this.__isset.DataObj = true;
            this._DataObj = value;
          }
        }
        /// <summary>
        /// The property name differs from its type name DataTransTextTableIdent, and the field name
        /// written in WriteAsync follows the property.
        /// </summary>
        private DataTransTextTableIdent _DataTransOrText;
        public DataTransTextTableIdent DataTransOrText
        {
          get
          {
            return this._DataTransOrText;
          }
          set
          {
            this.__isset.DataTransOrText = true;
            this._DataTransOrText = value;
          }
        }
        private DataFormsTableIdent _DataForms;
        public DataFormsTableIdent DataForms
        {
          get
          {
            return this._DataForms;
          }
          set
          {
            this.__isset.DataForms = true;
            this._DataForms = value;
          }
        }
        private DataItemsTableIdent _DataItems;
        public DataItemsTableIdent DataItems
        {
          get
          {
            return this._DataItems;
          }
          set
          {
            this.__isset.DataItems = true;
            this._DataItems = value;
          }
        }
        private DataItemInfoTableIdent _DataItemInfo;
        public DataItemInfoTableIdent DataItemInfo
        {
          get
          {
            return this._DataItemInfo;
          }
          set
          {
            this.__isset.DataItemInfo = true;
            this._DataItemInfo = value;
          }
        }
        private DataPricesTableIdent _DataPrices;
        public DataPricesTableIdent DataPrices
        {
          get
          {
            return this._DataPrices;
          }
          set
          {
            this.__isset.DataPrices = true;
            this._DataPrices = value;
          }
        }
        /// <summary>
        /// ProjCompany, ProjEmployees and ProjProject take IDs 10 to 12. Adding a member needs a
        /// flag in Isset and matching blocks in all five methods below, or the member is silently
        /// dropped from reading, writing, equality, hashing or text.
        /// </summary>
        private ProjCompanyTableIdent _ProjCompany;
        public ProjCompanyTableIdent ProjCompany
        {
          get
          {
            return this._ProjCompany;
          }
          set
          {
            this.__isset.ProjCompany = true;
            this._ProjCompany = value;
          }
        }
        private ProjEmployeesTableIdent _ProjEmployees;
        public ProjEmployeesTableIdent ProjEmployees
        {
          get
          {
            return this._ProjEmployees;
          }
          set
          {
            this.__isset.ProjEmployees = true;
            this._ProjEmployees = value;
          }
        }
        private ProjProjectTableIdent _ProjProject;
        public ProjProjectTableIdent ProjProject
        {
          get
          {
            return this._ProjProject;
          }
          set
          {
            this.__isset.ProjProject = true;
            this._ProjProject = value;
          }
        }

        /// <summary>
        /// A public struct field, so callers can clear a flag with key.__isset.X = false. Because
        /// it is a field and not a property, that assignment changes this instance rather than a
        /// copy. No code in this class lowers a flag.
        /// </summary>
        public Isset __isset;
        /// <summary>
        /// One bool per member, all false in a new instance, so a fresh key has nothing set.
        /// </summary>
        public struct Isset
        {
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
        /// Reads one struct into this instance field by field until the Stop marker. Members absent
        /// from the input keep whatever value and flag they already had, so reading into a reused
        /// instance can mix old and new members, while a fresh instance holds only what was read.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
        {
            // Lets the protocol track how deeply structs are nested while this one and its nested
            // members are read.
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                await iprot.ReadStructBeginAsync(cancellationToken);
                while (true)
                {
                    field = await iprot.ReadFieldBeginAsync(cancellationToken);
                    // Stop ends the struct and carries no usable field ID, so it is checked before
                    // the switch.
                    if (field.Type == TType.Stop)
                    {
                        break;
                    }

                    // IDs map to members from 1 for GenericKey to 12 for ProjProject, matching
                    // WriteAsync. If an ID appears twice, the later value replaces the earlier
                    // one.
                    switch (field.ID)
                    {
                        case 1:
                            // A type mismatch is skipped rather than failing, so the member keeps
                            // its previous value and flag.
                            if (field.Type == TType.String)
                            {
                                GenericKey = await iprot.ReadStringAsync(cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.Struct)
                            {
                                // The new instance is assigned before it is read, so the flag is
                                // already raised if the nested read then throws, leaving a partly
                                // filled member.
                                ProgTrans = new ProgTransTableIdent();
                                await ProgTrans.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 3:
                            if (field.Type == TType.Struct)
                            {
                                ProgCurrency = new ProgCurrencyTableIdent();
                                await ProgCurrency.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 4:
                            if (field.Type == TType.Struct)
                            {
                                DataObj = new DataObjTableIdent();
                                await DataObj.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 5:
                            if (field.Type == TType.Struct)
                            {
                                DataTransOrText = new DataTransTextTableIdent();
                                await DataTransOrText.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 6:
                            if (field.Type == TType.Struct)
                            {
                                DataForms = new DataFormsTableIdent();
                                await DataForms.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 7:
                            if (field.Type == TType.Struct)
                            {
                                DataItems = new DataItemsTableIdent();
                                await DataItems.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 8:
                            if (field.Type == TType.Struct)
                            {
                                DataItemInfo = new DataItemInfoTableIdent();
                                await DataItemInfo.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 9:
                            if (field.Type == TType.Struct)
                            {
                                DataPrices = new DataPricesTableIdent();
                                await DataPrices.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 10:
                            if (field.Type == TType.Struct)
                            {
                                ProjCompany = new ProjCompanyTableIdent();
                                await ProjCompany.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 11:
                            if (field.Type == TType.Struct)
                            {
                                ProjEmployees = new ProjEmployeesTableIdent();
                                await ProjEmployees.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 12:
                            if (field.Type == TType.Struct)
                            {
                                ProjProject = new ProjProjectTableIdent();
                                await ProjProject.ReadAsync(iprot, cancellationToken);
                            }
                            else
                            {
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        // Unknown IDs are skipped whole, so extra fields in the input do not stop
                        // the read.
                        default:
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            break;
                    }

                    // Runs after every handled or skipped field, keeping the protocol's field
                    // framing in step with the loop.
                    await iprot.ReadFieldEndAsync(cancellationToken);
                }

                await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
                // Runs whether the read finished or threw, so the depth counter stays balanced for
                // the protocol's later reads.
                iprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Writes members in ID order 1 to 12, then the Stop marker. A member is written only when
        /// its flag is set and its value is non-null, so a flagged null member is left out and
        /// comes back unset after a round trip. With nothing set, the output is an empty struct.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                var struc = new TStruct("RecordKey");
                await oprot.WriteStructBeginAsync(struc, cancellationToken);
                // One TField is reused. Each block overwrites Name, Type and ID before
                // WriteFieldBeginAsync, so every block must set all three.
                var field = new TField();
                // The null check keeps WriteStringAsync from getting null after a null assignment,
                // which raises the flag without giving a value.
                if (GenericKey != null && __isset.GenericKey)
                {
                  field.Name = "GenericKey";
                  field.Type = TType.String;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await oprot.WriteStringAsync(GenericKey, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (ProgTrans != null && __isset.ProgTrans)
                {
                  field.Name = "ProgTrans";
                  // Nested members are written as Struct and serialize themselves between field
                  // begin and end, matching the Struct check in ReadAsync.
                  field.Type = TType.Struct;
                  field.ID = 2;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await ProgTrans.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (ProgCurrency != null && __isset.ProgCurrency)
                {
                  field.Name = "ProgCurrency";
                  field.Type = TType.Struct;
                  field.ID = 3;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await ProgCurrency.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (DataObj != null && __isset.DataObj)
                {
                  field.Name = "DataObj";
                  field.Type = TType.Struct;
                  field.ID = 4;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await DataObj.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (DataTransOrText != null && __isset.DataTransOrText)
                {
                  field.Name = "DataTransOrText";
                  field.Type = TType.Struct;
                  field.ID = 5;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await DataTransOrText.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (DataForms != null && __isset.DataForms)
                {
                  field.Name = "DataForms";
                  field.Type = TType.Struct;
                  field.ID = 6;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await DataForms.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (DataItems != null && __isset.DataItems)
                {
                  field.Name = "DataItems";
                  field.Type = TType.Struct;
                  field.ID = 7;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await DataItems.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (DataItemInfo != null && __isset.DataItemInfo)
                {
                  field.Name = "DataItemInfo";
                  field.Type = TType.Struct;
                  field.ID = 8;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await DataItemInfo.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (DataPrices != null && __isset.DataPrices)
                {
                  field.Name = "DataPrices";
                  field.Type = TType.Struct;
                  field.ID = 9;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await DataPrices.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (ProjCompany != null && __isset.ProjCompany)
                {
                  field.Name = "ProjCompany";
                  field.Type = TType.Struct;
                  field.ID = 10;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await ProjCompany.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (ProjEmployees != null && __isset.ProjEmployees)
                {
                  field.Name = "ProjEmployees";
                  field.Type = TType.Struct;
                  field.ID = 11;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await ProjEmployees.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (ProjProject != null && __isset.ProjProject)
                {
                  field.Name = "ProjProject";
                  field.Type = TType.Struct;
                  field.ID = 12;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await ProjProject.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
                // The Stop marker is what ends the loop in ReadAsync; without it the reader would
                // run on into whatever follows.
                await oprot.WriteFieldStopAsync(cancellationToken);
                await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Two keys are equal when, for every member, both flags agree and, if the flag is raised,
        /// the values match under Object.Equals, which also counts two nulls as equal. Example: a
        /// key whose ProgTrans was assigned null differs from a new key, even though both write the
        /// same output and both hash to 157.
        /// </summary>
        public override bool Equals(object that)
        {
            var other = that as RecordKey;
            // A non-RecordKey or null argument is unequal.
            if (other == null)
                return false;
            // The same instance returns true without comparing members.
            if (ReferenceEquals(this, other))
                return true;
            // Members are compared in ID order, and && stops at the first mismatch.
            return ((__isset.GenericKey == other.__isset.GenericKey) && ((!__isset.GenericKey) || (global::System.Object.Equals(GenericKey, other.GenericKey)))) && ((__isset.ProgTrans == other.__isset.ProgTrans) && ((!__isset.ProgTrans) || (global::System.Object.Equals(ProgTrans, other.ProgTrans)))) && ((__isset.ProgCurrency == other.__isset.ProgCurrency) && ((!__isset.ProgCurrency) || (global::System.Object.Equals(ProgCurrency, other.ProgCurrency)))) && ((__isset.DataObj == other.__isset.DataObj) && ((!__isset.DataObj) || (global::System.Object.Equals(DataObj, other.DataObj)))) && ((__isset.DataTransOrText == other.__isset.DataTransOrText) && ((!__isset.DataTransOrText) || (global::System.Object.Equals(DataTransOrText, other.DataTransOrText)))) && ((__isset.DataForms == other.__isset.DataForms) && ((!__isset.DataForms) || (global::System.Object.Equals(DataForms, other.DataForms)))) && ((__isset.DataItems == other.__isset.DataItems) && ((!__isset.DataItems) || (global::System.Object.Equals(DataItems, other.DataItems)))) && ((__isset.DataItemInfo == other.__isset.DataItemInfo) && ((!__isset.DataItemInfo) || (global::System.Object.Equals(DataItemInfo, other.DataItemInfo)))) && ((__isset.DataPrices == other.__isset.DataPrices) && ((!__isset.DataPrices) || (global::System.Object.Equals(DataPrices, other.DataPrices)))) && ((__isset.ProjCompany == other.__isset.ProjCompany) && ((!__isset.ProjCompany) || (global::System.Object.Equals(ProjCompany, other.ProjCompany)))) && ((__isset.ProjEmployees == other.__isset.ProjEmployees) && ((!__isset.ProjEmployees) || (global::System.Object.Equals(ProjEmployees, other.ProjEmployees)))) && ((__isset.ProjProject == other.__isset.ProjProject) && ((!__isset.ProjProject) || (global::System.Object.Equals(ProjProject, other.ProjProject)))) ;
        }

        /// <summary>
        /// Starts at 157 and folds each included member as hash * 397 + member hash. Example: with
        /// only GenericKey set, with hash h, the result is 157 * 397 + h = 62329 + h; with nothing
        /// set it is 157.
        /// </summary>
        public override int GetHashCode() {
            int hashcode = 157;
            // unchecked lets the multiply-add wrap on overflow instead of throwing when overflow
            // checking is on.
            unchecked {
                // Each member is added only when its flag is set, and Equals ignores members whose
                // flag is clear, so equal keys always hash alike. A flagged member that is null is
                // skipped, the same as in WriteAsync.
                if ((GenericKey != null) && __isset.GenericKey)
                    hashcode = (hashcode * 397) + GenericKey.GetHashCode();
                // Order matters: each step multiplies everything before it, so the same value in a
                // different member gives a different result.
                if ((ProgTrans != null) && __isset.ProgTrans)
                    hashcode = (hashcode * 397) + ProgTrans.GetHashCode();
                if ((ProgCurrency != null) && __isset.ProgCurrency)
                    hashcode = (hashcode * 397) + ProgCurrency.GetHashCode();
                if ((DataObj != null) && __isset.DataObj)
                    hashcode = (hashcode * 397) + DataObj.GetHashCode();
                if ((DataTransOrText != null) && __isset.DataTransOrText)
                    hashcode = (hashcode * 397) + DataTransOrText.GetHashCode();
                if ((DataForms != null) && __isset.DataForms)
                    hashcode = (hashcode * 397) + DataForms.GetHashCode();
                if ((DataItems != null) && __isset.DataItems)
                    hashcode = (hashcode * 397) + DataItems.GetHashCode();
                if ((DataItemInfo != null) && __isset.DataItemInfo)
                    hashcode = (hashcode * 397) + DataItemInfo.GetHashCode();
                if ((DataPrices != null) && __isset.DataPrices)
                    hashcode = (hashcode * 397) + DataPrices.GetHashCode();
                if ((ProjCompany != null) && __isset.ProjCompany)
                    hashcode = (hashcode * 397) + ProjCompany.GetHashCode();
                if ((ProjEmployees != null) && __isset.ProjEmployees)
                    hashcode = (hashcode * 397) + ProjEmployees.GetHashCode();
                if ((ProjProject != null) && __isset.ProjProject)
                    hashcode = (hashcode * 397) + ProjProject.GetHashCode();
            }
            // Nested members contribute through their own GetHashCode, so this hash agrees with
            // Equals only while theirs agrees with their Equals.
            return hashcode;
        }

        /// <summary>
        /// Builds text such as RecordKey(GenericKey: k, DataObj: ...) listing only flagged,
        /// non-null members in ID order; with none, it returns RecordKey().
        /// </summary>
        public override string ToString()
        {
            var __sb = new global::System.Text.StringBuilder("RecordKey(");
            // Suppresses the separator before the first member printed, wherever that member falls
            // in ID order.
            bool __first = true;
            if (GenericKey != null && __isset.GenericKey)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("GenericKey: ");
                // The builder is passed in so the member's text goes into the same output; the
                // call's return value is not used.
                GenericKey.ToString(__sb);
            }
            if (ProgTrans != null && __isset.ProgTrans)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ProgTrans: ");
                ProgTrans.ToString(__sb);
            }
            if (ProgCurrency != null && __isset.ProgCurrency)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ProgCurrency: ");
                ProgCurrency.ToString(__sb);
            }
            if (DataObj != null && __isset.DataObj)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DataObj: ");
                DataObj.ToString(__sb);
            }
            if (DataTransOrText != null && __isset.DataTransOrText)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DataTransOrText: ");
                DataTransOrText.ToString(__sb);
            }
            if (DataForms != null && __isset.DataForms)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DataForms: ");
                DataForms.ToString(__sb);
            }
            if (DataItems != null && __isset.DataItems)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DataItems: ");
                DataItems.ToString(__sb);
            }
            if (DataItemInfo != null && __isset.DataItemInfo)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DataItemInfo: ");
                DataItemInfo.ToString(__sb);
            }
            if (DataPrices != null && __isset.DataPrices)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DataPrices: ");
                DataPrices.ToString(__sb);
            }
            if (ProjCompany != null && __isset.ProjCompany)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ProjCompany: ");
                ProjCompany.ToString(__sb);
            }
            if (ProjEmployees != null && __isset.ProjEmployees)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ProjEmployees: ");
                ProjEmployees.ToString(__sb);
            }
            if (ProjProject != null && __isset.ProjProject)
            {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ProjProject: ");
                ProjProject.ToString(__sb);
            }
            // The closing parenthesis is added even when no member was printed.
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
