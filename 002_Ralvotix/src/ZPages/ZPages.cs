/*
 * Thrift data types: SlowOperation carries aggregated timings of one slow event, and ApiException
 * is a throwable error with a message and a code. Each type records in an Isset struct which
 * optional fields were assigned through their setters. WriteAsync emits only those fields, and
 * Equals, GetHashCode and ToString consider only them. ReadAsync reads fields by ID, skips unknown
 * IDs and mismatched types, and sets the flags through the same setters.
 */
using System;
using System.Linq;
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
using Thrift.Processor;


namespace Ralvotix.ZPages
{
  /// <summary>
  /// EventID is the required field 1 and has no Isset flag; Occurrences, TotalSeconds, MaxSeconds
  /// and MaxSecondsLog are optional fields 2 to 5.
  /// </summary>
  public class SlowOperation : TBase
  {
    private long _Occurrences;
    private double _TotalSeconds;
    private double _MaxSeconds;
    private string _MaxSecondsLog;

    public Isset __isset;

    /// <summary>
    /// Mean seconds per occurrence, 0 before any occurrence: TotalSeconds 3.0 over 2 occurrences
    /// gives 1.5.
    /// </summary>
    public double SecondsAverage => ( this.Occurrences <= 0 ) ? 0.0 : ( 1.0 * this.TotalSeconds / this.Occurrences );

    public string EventID { get; set; }

    public long Occurrences
    {
      get
      {
        return _Occurrences;
      }
      set
      {
        // Assigning marks the field present for writing and comparison even when the value is 0;
        // the other setters do the same for their fields.
        __isset.Occurrences = true;
        this._Occurrences = value;
      }
    }

    public double TotalSeconds
    {
      get
      {
        return _TotalSeconds;
      }
      set
      {
        __isset.TotalSeconds = true;
        this._TotalSeconds = value;
      }
    }

    public double MaxSeconds
    {
      get
      {
        return _MaxSeconds;
      }
      set
      {
        __isset.MaxSeconds = true;
        this._MaxSeconds = value;
      }
    }

    public string MaxSecondsLog
    {
      get
      {
        return _MaxSecondsLog;
      }
      set
      {
        __isset.MaxSecondsLog = true;
        this._MaxSecondsLog = value;
      }
    }

    public struct Isset
    {
      public bool Occurrences;
      public bool TotalSeconds;
      public bool MaxSeconds;
      public bool MaxSecondsLog;
    }

    public SlowOperation()
    {
    }

    public SlowOperation( string EventID ) : this()
    {
      this.EventID = EventID;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Counts nesting against the protocol's recursion limit, and the finally block restores the
      // count even when reading throws.
      iprot.IncrementRecursionDepth();
      try
      {
        bool isset_EventID = false;
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // Fields may arrive in any order; a Stop marker ends the struct.
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                EventID = await iprot.ReadStringAsync(cancellationToken);
                isset_EventID = true;
              } else {
                // A known ID with an unexpected wire type is skipped rather than rejected, leaving
                // that field unset.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.I64) {
                Occurrences = await iprot.ReadI64Async(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                TotalSeconds = await iprot.ReadDoubleAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.Double) {
                MaxSeconds = await iprot.ReadDoubleAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                MaxSecondsLog = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        await iprot.ReadStructEndAsync(cancellationToken);
        // The struct is fully consumed before a missing EventID rejects the whole message with
        // INVALID_DATA.
        if (!isset_EventID)
          throw new TProtocolException(TProtocolException.INVALID_DATA);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("SlowOperation");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField instance is reused for every field header below.
        var field = new TField();
        field.Name = "EventID";
        field.Type = TType.String;
        field.ID = 1;
        await oprot.WriteFieldBeginAsync(field, cancellationToken);
        await oprot.WriteStringAsync(EventID, cancellationToken);
        await oprot.WriteFieldEndAsync(cancellationToken);
        if (__isset.Occurrences)
        {
          field.Name = "Occurrences";
          field.Type = TType.I64;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI64Async(Occurrences, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.TotalSeconds)
        {
          field.Name = "TotalSeconds";
          field.Type = TType.Double;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(TotalSeconds, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.MaxSeconds)
        {
          field.Name = "MaxSeconds";
          field.Type = TType.Double;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteDoubleAsync(MaxSeconds, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Skipped when null even if its flag is set, so a null assignment never reaches the wire.
        if (MaxSecondsLog != null && __isset.MaxSecondsLog)
        {
          field.Name = "MaxSecondsLog";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MaxSecondsLog, cancellationToken);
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
      var other = that as SlowOperation;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Optional fields must agree on presence, and their values are compared only when present;
      // unset fields are ignored even if their backing values differ.
      return System.Object.Equals(EventID, other.EventID)
        && __isset.Occurrences == other.__isset.Occurrences && ((!__isset.Occurrences) || (System.Object.Equals(Occurrences, other.Occurrences)))
        && __isset.TotalSeconds == other.__isset.TotalSeconds && ((!__isset.TotalSeconds) || (System.Object.Equals(TotalSeconds, other.TotalSeconds)))
        && __isset.MaxSeconds == other.__isset.MaxSeconds && ((!__isset.MaxSeconds) || (System.Object.Equals(MaxSeconds, other.MaxSeconds)))
        && __isset.MaxSecondsLog == other.__isset.MaxSecondsLog && ((!__isset.MaxSecondsLog) || (System.Object.Equals(MaxSecondsLog, other.MaxSecondsLog)));
    }

    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        // Starts at 157 and folds in each present field times 397, wrapping on overflow in the
        // unchecked block; a null EventID throws here and in ToString.
        hashcode = (hashcode * 397) + EventID.GetHashCode();
        if(__isset.Occurrences) {
          hashcode = (hashcode * 397) + Occurrences.GetHashCode();
        }
        if(__isset.TotalSeconds) {
          hashcode = (hashcode * 397) + TotalSeconds.GetHashCode();
        }
        if(__isset.MaxSeconds) {
          hashcode = (hashcode * 397) + MaxSeconds.GetHashCode();
        }
        if((MaxSecondsLog != null) && __isset.MaxSecondsLog) {
          hashcode = (hashcode * 397) + MaxSecondsLog.GetHashCode();
        }
      }
      return hashcode;
    }

    public override string ToString() {
      var __sb = new StringBuilder("SlowOperation(");
      __sb.Append(", EventID: ");
      EventID.ToString(__sb);
      if (__isset.Occurrences)
      {
        __sb.Append(", Occurrences: ");
        Occurrences.ToString(__sb);
      }
      if (__isset.TotalSeconds)
      {
        __sb.Append(", TotalSeconds: ");
        TotalSeconds.ToString(__sb);
      }
      if (__isset.MaxSeconds)
      {
        __sb.Append(", MaxSeconds: ");
        MaxSeconds.ToString(__sb);
      }
      if (MaxSecondsLog != null && __isset.MaxSecondsLog)
      {
        __sb.Append(", MaxSecondsLog: ");
        MaxSecondsLog.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }


  /// <summary>
  /// Both fields are optional, so ReadAsync accepts an empty struct and leaves both flags false.
  /// </summary>
  public class ApiException : TException, TBase
  {
    private string _Msg;
    private ErrorCode _Error;

    public Isset __isset;

    public string Msg
    {
      get
      {
        return _Msg;
      }
      set
      {
        __isset.Msg = true;
        this._Msg = value;
      }
    }

    public ErrorCode Error
    {
      get
      {
        return _Error;
      }
      set
      {
        __isset.Error = true;
        this._Error = value;
      }
    }

    public struct Isset
    {
      public bool Msg;
      public bool Error;
    }

    public ApiException() {}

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
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                Msg = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                // The 32-bit value is cast without a range check, so codes outside ErrorCode's
                // named members are kept as plain numbers.
                Error = (ErrorCode)await iprot.ReadI32Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("ApiException");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        // Msg is written only when set and non-null; Error whenever its flag is set, as its int
        // value.
        if (Msg != null && __isset.Msg)
        {
          field.Name = "Msg";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Msg, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.Error)
        {
          field.Name = "Error";
          field.Type = TType.I32;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async((int)Error, cancellationToken);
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

    public override bool Equals(object that) {
      var other = that as ApiException;
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // The presence flags must match, and values are compared only for fields that are set.
      return __isset.Msg == other.__isset.Msg && ((!__isset.Msg) || (System.Object.Equals(Msg, other.Msg)))
        && __isset.Error == other.__isset.Error && ((!__isset.Error) || (System.Object.Equals(Error, other.Error)));
    }

    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if((Msg != null) && __isset.Msg) {
          hashcode = (hashcode * 397) + Msg.GetHashCode();
        }
        if(__isset.Error) {
          hashcode = (hashcode * 397) + Error.GetHashCode();
        }
      }
      return hashcode;
    }

    public override string ToString() {
      var __sb = new StringBuilder("ApiException(");
      // Keeps the separator out before the first printed field, giving e.g. "ApiException(Msg: x,
      // Error: ...)" or "ApiException()" when nothing is set.
      bool __first = true;
      if (Msg != null && __isset.Msg)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Msg: ");
        Msg.ToString(__sb);
      }
      if (__isset.Error)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Error: ");
        Error.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }

}
