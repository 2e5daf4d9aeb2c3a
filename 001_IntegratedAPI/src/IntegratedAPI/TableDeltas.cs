/*
 * Gives TableDeltas value equality, a hash code and a readable text form, all driven by the
 * per-field flags in __isset. Equals and GetHashCode look only at fields whose flags are set, and
 * ToString prints only fields that are both set and non-null.
 */
using Thrift.Collections;
using Thrift.Protocol;

namespace IntegratedAPI
{
  public partial class TableDeltas : TBase
  {
    public override bool Equals(object that)
    {
      var other = that as TableDeltas;
      if (other == null)
        return false;
      if (ReferenceEquals(this, other))
        return true;

      // Each field must have the same flag on both sides, and its values are compared only when
      // that flag is set. An unset field is ignored even if its backing value differs, while a
      // field set on one side only makes the instances unequal. Deltas is compared through
      // TCollections by its contents, not by list identity.
      return 
        ((__isset.Deltas == other.__isset.Deltas) && ((!__isset.Deltas) || (TCollections.Equals(Deltas, other.Deltas))))
        && ((__isset.LastRowKey == other.__isset.LastRowKey) && ((!__isset.LastRowKey) || (global::System.Object.Equals(LastRowKey, other.LastRowKey))))
        && ((__isset.EndOfRange == other.__isset.EndOfRange) && ((!__isset.EndOfRange) || (global::System.Object.Equals(EndOfRange, other.EndOfRange))))
        && ((__isset.PercentCompleted == other.__isset.PercentCompleted) && ((!__isset.PercentCompleted) || (global::System.Object.Equals(PercentCompleted, other.PercentCompleted))))
        && ((__isset.SessionID == other.__isset.SessionID) && ((!__isset.SessionID) || (global::System.Object.Equals(SessionID, other.SessionID))));
    }

    public override int GetHashCode() {
      unchecked {
        // Starts from 157, and each set field multiplies by 397 and adds its own hash; unchecked
        // lets overflow wrap. Example: with only PercentCompleted set to 50, the result is
        // 157*397+50 = 62379. Unset fields add no step at all.
        int hashcode = 157;
        if (__isset.Deltas)
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Deltas);
        if ((LastRowKey != null) && __isset.LastRowKey)
          hashcode = (hashcode * 397) + LastRowKey.GetHashCode();
        if (__isset.EndOfRange)
          hashcode = (hashcode * 397) + EndOfRange.GetHashCode();
        if (__isset.PercentCompleted)
          hashcode = (hashcode * 397) + PercentCompleted.GetHashCode();
        if ((SessionID != null) && __isset.SessionID)
          hashcode = (hashcode * 397) + SessionID.GetHashCode();
        return hashcode;
      }
    }

    public override string ToString()
    {
      var __sb = new global::System.Text.StringBuilder("TableDeltas(");
      bool __first = true;
      // Fields are appended in field-ID order as "Name: value", and __first keeps a comma off the
      // first entry. A set field that holds null is left out.
      if (Deltas != null && __isset.Deltas)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Deltas: ");
        Deltas.ToString(__sb);
      }
      if (LastRowKey != null && __isset.LastRowKey)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LastRowKey: ");
        LastRowKey.ToString(__sb);
      }
      if (__isset.EndOfRange)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EndOfRange: ");
        EndOfRange.ToString(__sb);
      }
      if (__isset.PercentCompleted)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PercentCompleted: ");
        PercentCompleted.ToString(__sb);
      }
      if (SessionID != null && __isset.SessionID)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SessionID: ");
        SessionID.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
