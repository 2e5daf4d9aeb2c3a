/*
 * Gives TableRecord value equality, a hash code and a text form over its twelve fields: a string
 * key and eleven nested records, all governed by the __isset flags. Equals and GetHashCode look
 * only at set fields, and nested records are compared and hashed through their own types' Equals
 * and GetHashCode. ToString shows the set, non-null fields in field-ID order.
 */
using Thrift.Collections;
using Thrift.Protocol;

namespace IntegratedAPI
{
  public partial class TableRecord : TBase
  {
    /// <summary>
    /// An argument of another type, or null, returns false before the same-reference shortcut is
    /// checked.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as TableRecord;
      if (other == null)
        return false;
      if (ReferenceEquals(this, other))
        return true;

      // For each field the flags must match, and only when set are the values compared with
      // Object.Equals. That call treats two nulls as equal and otherwise uses the nested record's
      // Equals. Example: a GenericKey set on one side and unset on the other makes the records
      // unequal whatever the other fields hold.
      return 
        ((__isset.GenericKey == other.__isset.GenericKey) && ((!__isset.GenericKey) || (global::System.Object.Equals(GenericKey, other.GenericKey))))
        && ((__isset.ProgTrans == other.__isset.ProgTrans) && ((!__isset.ProgTrans) || (global::System.Object.Equals(ProgTrans, other.ProgTrans))))
        && ((__isset.ProgCurrency == other.__isset.ProgCurrency) && ((!__isset.ProgCurrency) || (global::System.Object.Equals(ProgCurrency, other.ProgCurrency))))
        && ((__isset.DataObj == other.__isset.DataObj) && ((!__isset.DataObj) || (global::System.Object.Equals(DataObj, other.DataObj))))
        && ((__isset.DataTransOrText == other.__isset.DataTransOrText) && ((!__isset.DataTransOrText) || (global::System.Object.Equals(DataTransOrText, other.DataTransOrText))))
        && ((__isset.DataForms == other.__isset.DataForms) && ((!__isset.DataForms) || (global::System.Object.Equals(DataForms, other.DataForms))))
        && ((__isset.DataItems == other.__isset.DataItems) && ((!__isset.DataItems) || (global::System.Object.Equals(DataItems, other.DataItems))))
        && ((__isset.DataItemInfo == other.__isset.DataItemInfo) && ((!__isset.DataItemInfo) || (global::System.Object.Equals(DataItemInfo, other.DataItemInfo))))
        && ((__isset.DataPrices == other.__isset.DataPrices) && ((!__isset.DataPrices) || (global::System.Object.Equals(DataPrices, other.DataPrices))))
        && ((__isset.ProjCompany == other.__isset.ProjCompany) && ((!__isset.ProjCompany) || (global::System.Object.Equals(ProjCompany, other.ProjCompany))))
        && ((__isset.ProjEmployees == other.__isset.ProjEmployees) && ((!__isset.ProjEmployees) || (global::System.Object.Equals(ProjEmployees, other.ProjEmployees))))
        && ((__isset.ProjProject == other.__isset.ProjProject) && ((!__isset.ProjProject) || (global::System.Object.Equals(ProjProject, other.ProjProject))));
    }

    public override int GetHashCode() {
      unchecked {
        // Uses the same 157 seed and 397 multiplier as TableDeltas; unchecked lets overflow wrap.
        int hashcode = 157;
        // A set field that holds null still takes a multiply step and adds 0, so it hashes
        // differently from an unset one. With only GenericKey set to null the result is 157*397 =
        // 62329, against 157 when nothing is set.
        if (__isset.GenericKey)
          hashcode = (hashcode * 397) + (GenericKey == null ? 0 : GenericKey.GetHashCode());
        if (__isset.ProgTrans)
          hashcode = (hashcode * 397) + (ProgTrans == null ? 0 : ProgTrans.GetHashCode());
        if (__isset.ProgCurrency)
          hashcode = (hashcode * 397) + (ProgCurrency == null ? 0 : ProgCurrency.GetHashCode());
        if (__isset.DataObj)
          hashcode = (hashcode * 397) + (DataObj == null ? 0 : DataObj.GetHashCode());
        if (__isset.DataTransOrText)
          hashcode = (hashcode * 397) + (DataTransOrText == null ? 0 : DataTransOrText.GetHashCode());
        if (__isset.DataForms)
          hashcode = (hashcode * 397) + (DataForms == null ? 0 : DataForms.GetHashCode());
        if (__isset.DataItems)
          hashcode = (hashcode * 397) + (DataItems == null ? 0 : DataItems.GetHashCode());
        if (__isset.DataItemInfo)
          hashcode = (hashcode * 397) + (DataItemInfo == null ? 0 : DataItemInfo.GetHashCode());
        if (__isset.DataPrices)
          hashcode = (hashcode * 397) + (DataPrices == null ? 0 : DataPrices.GetHashCode());
        if (__isset.ProjCompany)
          hashcode = (hashcode * 397) + (ProjCompany == null ? 0 : ProjCompany.GetHashCode());
        if (__isset.ProjEmployees)
          hashcode = (hashcode * 397) + (ProjEmployees == null ? 0 : ProjEmployees.GetHashCode());
        if (__isset.ProjProject)
          hashcode = (hashcode * 397) + (ProjProject == null ? 0 : ProjProject.GetHashCode());
        // Unset fields leave the running value untouched, and because each step multiplies, the
        // order of these steps affects every hash produced.
        return hashcode;
      }
    }

    public override string ToString()
    {
      var __sb = new global::System.Text.StringBuilder("TableRecord(");
      bool __first = true;
      // Each present field adds "Name: " followed by the text its value writes through
      // ToString(__sb). __first places ", " only between entries.
      if (GenericKey != null && __isset.GenericKey)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("GenericKey: ");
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
      // The closing parenthesis is added even when no field was printed, giving "TableRecord()".
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
