/*
 * Holds five level and elevation values for a station, all doubles, and encodes them to or decodes
 * them from a Thrift protocol stream. Each property setter raises a matching flag in __isset.
 * ReadAsync assigns fields through those setters, so the flags show which values the input
 * carried. WriteAsync, Equals, GetHashCode and ToString act only on flagged fields, so an assigned
 * value and an unassigned one are handled differently even when both are zero.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using System.Text;


#pragma warning disable

using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace MineVan.DRATEZO
{
  /// <summary>
  /// Field IDs 1 to 5 map to the five properties in declaration order, and every one is sent as a
  /// Double.
  /// </summary>
  public class ElevationsAndLevels : TBase, TUnionBase
  {
    /// <summary>
    /// Assigning these backing fields directly leaves the __isset flags unchanged, so the value is
    /// ignored on write and in comparison.
    /// </summary>
    private double _StationTopLevel;
    private double _InletInvertLevel;
    private double _HighWaterLevelAlarmLevel;
    private double _LowWaterLevelAlarmLevel;
    private double _InletInvertElevation;

    public double StationTopLevel
    {
      get
      {
        return _StationTopLevel;
      }
      set
      {
        // The flag is raised on any assignment, including 0.0; that is how an explicit zero is
        // told apart from a value that was never given.
        __isset.StationTopLevel = true;
        this._StationTopLevel = value;
      }
    }

    public double InletInvertLevel
    {
      get
      {
        return _InletInvertLevel;
      }
      set
      {
        __isset.InletInvertLevel = true;
        this._InletInvertLevel = value;
      }
    }

    public double HighWaterLevelAlarmLevel
    {
      get
      {
        return _HighWaterLevelAlarmLevel;
      }
      set
      {
        __isset.HighWaterLevelAlarmLevel = true;
        this._HighWaterLevelAlarmLevel = value;
      }
    }

    public double LowWaterLevelAlarmLevel
    {
      get
      {
        return _LowWaterLevelAlarmLevel;
      }
      set
      {
        __isset.LowWaterLevelAlarmLevel = true;
        this._LowWaterLevelAlarmLevel = value;
      }
    }

    public double InletInvertElevation
    {
      get
      {
        return _InletInvertElevation;
      }
      set
      {
        __isset.InletInvertElevation = true;
        this._InletInvertElevation = value;
      }
    }


    /// <summary>
    /// Public and mutable, so a caller can clear one flag to drop that value from output, equality
    /// and hashing.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// One flag per property, all false in a new instance.
    /// </summary>
    public struct Isset
    {
      public bool StationTopLevel;
      public bool InletInvertLevel;
      public bool HighWaterLevelAlarmLevel;
      public bool LowWaterLevelAlarmLevel;
      public bool InletInvertElevation;
    }

    public ElevationsAndLevels()
    {
    }

    /// <summary>
    /// Decodes fields until the Stop marker and assigns each one through its property. Values
    /// missing from the input keep whatever the instance already held. The recursion depth is
    /// raised for the duration and restored in the finally block, even when a read throws.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A known ID that arrives with any type other than Double is skipped, and its flag
              // stays as it was.
              if (field.Type == TType.Double) {
                StationTopLevel = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                InletInvertLevel = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                HighWaterLevelAlarmLevel = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.Double) {
                LowWaterLevelAlarmLevel = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Double) {
                InletInvertElevation = await iprot.ReadDoubleAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unrecognised IDs are skipped, so input with extra fields still reads.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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

    /// <summary>
    /// Writes only the flagged values, in ID order 1 to 5, then the stop marker and the struct end.
    /// No null checks are needed because every field is a double.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("ElevationsAndLevels");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        // A flagged 0.0 is still written, whereas an unflagged value is left off entirely.
        if (__isset.StationTopLevel) {
          field.Name = "StationTopLevel";
          field.Type = TType.Double;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(StationTopLevel, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.InletInvertLevel) {
          field.Name = "InletInvertLevel";
          field.Type = TType.Double;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(InletInvertLevel, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.HighWaterLevelAlarmLevel) {
          field.Name = "HighWaterLevelAlarmLevel";
          field.Type = TType.Double;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(HighWaterLevelAlarmLevel, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.LowWaterLevelAlarmLevel) {
          field.Name = "LowWaterLevelAlarmLevel";
          field.Type = TType.Double;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(LowWaterLevelAlarmLevel, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.InletInvertElevation) {
          field.Name = "InletInvertElevation";
          field.Type = TType.Double;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(InletInvertElevation, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Without this stop marker, a reader's field loop would not end.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Equal when every field has the same flag on both sides and, where it is set, an equal value;
    /// anything that is not an ElevationsAndLevels, including null, compares unequal.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as ElevationsAndLevels;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // System.Object.Equals boxes the doubles and uses Double.Equals, so two NaN levels compare
      // equal here even though NaN == NaN is false.
      return ((__isset.StationTopLevel == other.__isset.StationTopLevel) && ((!__isset.StationTopLevel) || (System.Object.Equals(StationTopLevel, other.StationTopLevel))))
        && ((__isset.InletInvertLevel == other.__isset.InletInvertLevel) && ((!__isset.InletInvertLevel) || (System.Object.Equals(InletInvertLevel, other.InletInvertLevel))))
        && ((__isset.HighWaterLevelAlarmLevel == other.__isset.HighWaterLevelAlarmLevel) && ((!__isset.HighWaterLevelAlarmLevel) || (System.Object.Equals(HighWaterLevelAlarmLevel, other.HighWaterLevelAlarmLevel))))
        && ((__isset.LowWaterLevelAlarmLevel == other.__isset.LowWaterLevelAlarmLevel) && ((!__isset.LowWaterLevelAlarmLevel) || (System.Object.Equals(LowWaterLevelAlarmLevel, other.LowWaterLevelAlarmLevel))))
        && ((__isset.InletInvertElevation == other.__isset.InletInvertElevation) && ((!__isset.InletInvertElevation) || (System.Object.Equals(InletInvertElevation, other.InletInvertElevation))));
    }

    /// <summary>
    /// Seeds with 157 and, for each flagged field in ID order, multiplies by 397 and adds the
    /// double's hash, letting the product wrap in unchecked arithmetic. Example: with only
    /// StationTopLevel set to 0.0 (hash 0), the result is 157 * 397 = 62329; with InletInvertLevel
    /// also set to 0.0, it becomes 62329 * 397 = 24744613.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if (__isset.StationTopLevel)
          hashcode = (hashcode * 397) + StationTopLevel.GetHashCode();
        if (__isset.InletInvertLevel)
          hashcode = (hashcode * 397) + InletInvertLevel.GetHashCode();
        if (__isset.HighWaterLevelAlarmLevel)
          hashcode = (hashcode * 397) + HighWaterLevelAlarmLevel.GetHashCode();
        if (__isset.LowWaterLevelAlarmLevel)
          hashcode = (hashcode * 397) + LowWaterLevelAlarmLevel.GetHashCode();
        if (__isset.InletInvertElevation)
          hashcode = (hashcode * 397) + InletInvertElevation.GetHashCode();
      }
      return hashcode;
    }

    /// <summary>
    /// Lists the flagged values in ID order as "Name: value" pairs separated by commas, with
    /// __first keeping the separator out of the front; with no flags set it returns
    /// "ElevationsAndLevels()".
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("ElevationsAndLevels(");
      bool __first = true;
      if (__isset.StationTopLevel) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StationTopLevel: ");
        StationTopLevel.ToString(__sb);
      }
      if (__isset.InletInvertLevel) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletInvertLevel: ");
        InletInvertLevel.ToString(__sb);
      }
      if (__isset.HighWaterLevelAlarmLevel) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HighWaterLevelAlarmLevel: ");
        HighWaterLevelAlarmLevel.ToString(__sb);
      }
      if (__isset.LowWaterLevelAlarmLevel) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LowWaterLevelAlarmLevel: ");
        LowWaterLevelAlarmLevel.ToString(__sb);
      }
      if (__isset.InletInvertElevation) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InletInvertElevation: ");
        InletInvertElevation.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
