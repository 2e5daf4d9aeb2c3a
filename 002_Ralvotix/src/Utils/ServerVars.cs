/*
 * Holds process-wide diagnostic state in static dictionaries: counters that only grow by unsigned
 * amounts, text settings, and numeric values. Each dictionary is locked on itself and handed out
 * as a copy. A single 64-bit mask of not-ready reasons is changed by compare-and-swap loops, and
 * GetServerStatus maps it to Dead, Alive or Ready by which breaker mask it hits. Timed operations
 * flow from StopwatchEx.Dispose into CheckSlowOperation. That method feeds both the per-event
 * slow-operation table and a Prometheus histogram created lazily per metric name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Threading;
using Thrift.Collections;
using Ralvotix.ZPages;
using Prometheus;

namespace Ralvotix.Utils
{
  public static class ServerVars
  {
    /// <summary>Names of the call counters, one per service.</summary>
    public static class Counter
    {
      public const string ManagementCalls = "ManagementCalls";
      public const string CSISCalls = "CSISCalls";
      public const string EnergyReportCalls = "EnergyReportCalls";
      public const string DutyPointGuaranteeCalls = "DutyPointGuaranteeCalls";
      public const string DRATEZOCalls = "DRATEZOCalls";
      public const string SludgeHandlingCalls = "SludgeHandlingCalls";
      public const string PerformanceExtCalls = "PerformanceExtCalls";
      public const string IntegratedDrivesCalls = "IntegratedDrivesCalls";
      public const string ConcertorOfflineCalls = "ConcertorOfflineCalls";
      public const string TeldaviaRestCalls = "TeldaviaRestCalls";
      public const string DimDrawingsCalls = "DimDrawingsCalls";
      public const string DocumentsCalls = "DocumentsCalls";
      public const string TordaraCadCenterCalls = "TordaraCadCenterCalls";
    }

    /// <summary>Bits for AddNotReadyReasons and RemoveNotReadyReasons.</summary>
    public static class NotReadyReason
    {
      public const long ServerIsDown = 1L << 0;
      public const long ShutdownInProgress = 1L << 1;
    }

    // Counters are atomic int64 variables that can only increase.
    private static Dictionary<string, long> Counters = new Dictionary<string, long>();

    // TextInfo is for rarely changing settings and error values, e.g. MachineGuid.
    private static Dictionary<string, string> TextInfos = new Dictionary<string, string>();

    // Values are e.g. system and memory usage values, usually use SetValue.
    private static Dictionary<string, double> Values = new Dictionary<string, double>();

    // Liveness & Readiness: bits in this variable represent reasons not to be fully ready and live
    // 1.) LivenessBreakers are not-ready-reasons leading to *no* ("false") liveness
    // 2.) ReadinessBreakers are not-ready-reasons triggering separation of "not-ready" and "alive"
    // 3.) all other not-ready-reasons trigger "overall-status-is-ready" == false

    private static long LivenessBreakers = long.MaxValue;
    /// <summary>
    /// LivenessBreakers starts as long.MaxValue, so this is 0, and every reason in bits 0 to 62
    /// breaks liveness until InitializeReadiness runs.
    /// </summary>
    private static long ReadinessBreakers = long.MaxValue - LivenessBreakers;
    private static long NotReadyReasons = 0;

    public static void IncrementCounter( string counter, uint count = 1 )
    {
      lock ( Counters )
      {
        long old;
        // A missing counter starts at count; the sum is done in ulong and stored back as long, and
        // since count is uint a call cannot lower a counter.
        var value = Counters.TryGetValue( counter, out old ) ? (ulong) old + count : count;
        Counters[ counter ] = (long) value;
      }
    }

    public static void SetValue( string key, double value )
    {
      lock ( Values )
      {
        Values[ key ] = value;
      }
    }

    public static void SetTextinfo( string key, string value )
    {
      lock ( TextInfos )
      {
        TextInfos[ key ] = value;
      }
    }

    public static Dictionary<string, long> GetCounters()
    {
      lock ( Counters )
      {
        // A copy taken under the lock, so callers can enumerate it while other threads keep
        // updating; GetTextInfo and GetValues work the same way.
        return new Dictionary<string, long>( Counters );
      }
    }

    public static Dictionary<string, string> GetTextInfo()
    {
      lock ( TextInfos )
      {
        return new Dictionary<string, string>( TextInfos );
      }
    }

    public static Dictionary<string, double> GetValues()
    {
      lock ( Values )
      {
        return new Dictionary<string, double>( Values );
      }
    }

    #region ================= Liveness & Readiness =================

    public delegate string ConvertReasonToText( long reason );

    private static ConvertReasonToText Converter;

    public static void InitializeReadiness( long initialValue, long livenessBreakers, ConvertReasonToText converter )
    {
      LivenessBreakers = livenessBreakers;
      // Subtracting from long.MaxValue yields the complement within bits 0 to 62 when bit 63 of
      // livenessBreakers is clear. For example, with livenessBreakers = ServerIsDown (1), this is
      // long.MaxValue - 1, so ShutdownInProgress (bit 1) only drops readiness.
      ReadinessBreakers = long.MaxValue - LivenessBreakers;
      NotReadyReasons = initialValue;
      Converter = converter;
    }

    public static OverallStatus GetServerStatus( THashSet<string> breakers = null )
    {
      // Adding zero is an atomic 64-bit read, so the breaker names and the returned status come
      // from one snapshot of the mask.
      var reasons = Interlocked.Add( ref NotReadyReasons, 0 );
      if ( breakers != null )
      {
        // Each set bit is named separately: mask 3 yields names for 1 and 2, which are "flag_1"
        // and "flag_2" without a converter; bit 4 (value 16) gives "flag_10" because the value is
        // printed in hex.
        const int n = sizeof( long ) * 8; // one bit for each known condition
        for ( int i = 0; i < n; i++ )
        {
          long reason = 1L << i;
          if ( ( reason & reasons ) != 0 )
          {
            var surrogate = Converter != null ? Converter( reason ) : "flag_" + reason.ToString( "X" );
            breakers.Add( surrogate );
          }
        }
      }
      // Liveness breakers are checked first. With LivenessBreakers = 1, mask 3 gives Dead, mask 2
      // gives Alive, and 0 gives Ready.
      if ( ( reasons & LivenessBreakers ) != 0 )
      {
        return OverallStatus.Dead;
      }
      else if ( ( reasons & ReadinessBreakers ) != 0 )
      {
        return OverallStatus.Alive;
      }
      else
      {
        return OverallStatus.Ready;
      }
    }

    public static void AddNotReadyReasons( long reasons )
    {
      var old = Interlocked.Add( ref NotReadyReasons, 0 );
      // Loops until a read shows all requested bits set. CompareExchange returns the value it
      // found, which after a successful swap is the pre-update mask, so one more pass fails the
      // swap, reads the new mask and exits. A lost race retries with the other thread's value, and
      // bits already set make the call a no-op.
      while ( ( reasons & old ) != reasons )
      {
        var neu = old | reasons;
        old = Interlocked.CompareExchange( ref NotReadyReasons, neu, old );
      }
    }

    public static void RemoveNotReadyReasons( long reasons )
    {
      var old = Interlocked.Add( ref NotReadyReasons, 0 );
      // Same loop as AddNotReadyReasons, ending once none of the given bits remains set; other
      // reason bits are kept.
      while ( ( reasons & old ) != 0 )
      {
        var neu = old & ~ reasons;
        old = Interlocked.CompareExchange( ref NotReadyReasons, neu, old );
      }
    }

    #endregion

    #region ================= Operation Performance =================

    private static readonly Dictionary<string, SlowOperation> SlowOperations = new Dictionary<string, SlowOperation>();

    private static readonly Dictionary<string, Histogram> PerfHistograms = new Dictionary<string, Histogram>();

    public static List<SlowOperation> GetSlowOperations()
    {
      var list = new List<SlowOperation>();

      lock ( SlowOperations )
      {
        foreach ( var element in SlowOperations )
        {
          list.Add( element.Value );
        }
      }

      return list;
    }

    public static void CheckSlowOperation( string eventID, Stopwatch duration, long expectedMaxMsec, string logInfo = null )
    {
      var elapsedMsec = duration.ElapsedMilliseconds;
      // The elapsed time is read once and used for both records; only durations strictly above
      // expectedMaxMsec enter the slow-operation table, while every call reaches the histogram.
      if ( elapsedMsec > expectedMaxMsec )
      {
        UpdateSlowOps( eventID, elapsedMsec, logInfo );
      }
      UpdatePerfMetrics( eventID, elapsedMsec );
    }

    private static void UpdateSlowOps( string eventID, long msec, string logInfo )
    {
      // Built before taking the lock; a first slow run of 1200 ms is stored with Occurrences 1 and
      // both MaxSeconds and TotalSeconds at 1.2.
      var newOp = new SlowOperation
      {
        EventID = eventID,
        MaxSeconds = 0.001 * msec,
        MaxSecondsLog = logInfo,
        Occurrences = 1,
        TotalSeconds = 0.001 * msec,
      };
      lock ( SlowOperations )
      {
        SlowOperation slowOp;
        if ( ! SlowOperations.TryGetValue( eventID, out slowOp ) )
        {
          SlowOperations.Add( eventID, newOp );
        }
        else
        {
          slowOp.Occurrences += 1;
          slowOp.TotalSeconds += newOp.TotalSeconds;
          // Later runs add to count and total, and the log text moves with the maximum, replaced
          // only by a strictly longer duration.
          if ( slowOp.MaxSeconds < newOp.MaxSeconds )
          {
            slowOp.MaxSeconds = newOp.MaxSeconds;
            slowOp.MaxSecondsLog = newOp.MaxSecondsLog;
          }
          SlowOperations[ eventID ] = slowOp;
        }
      }
    }

    private const double BucketFactor = 1.6;

    private static void UpdatePerfMetrics( string eventID, long msec )
    {
      // Characters other than ASCII letters and digits become underscores, and leading or trailing
      // ones are trimmed: "Ralvotix.Api.Get" maps to "performance_Ralvotix_Api_Get". Event IDs
      // that map to the same name share one histogram, whose help text names the first ID.
      var metric = "performance_" + SanitizePrometheusMetricName( eventID ).Trim('_');
      Histogram histogram;
      lock ( PerfHistograms )
      {
        if ( ! PerfHistograms.TryGetValue( metric, out histogram ) )
        {
          // Twenty buckets growing by 1.6 from 10 ms: 0.01, 0.016, 0.0256 s and so on, up to about
          // 75.6 s (0.01 × 1.6^19).
          histogram = Prometheus.Metrics.CreateHistogram( metric, $"Histogram of {eventID} performance", new HistogramConfiguration
          {
            Buckets = Histogram.ExponentialBuckets( 10.0 / 1000.0, BucketFactor, 20 ),
          } );
          PerfHistograms.Add( metric, histogram );
        }
      }
      // Observed in seconds, outside the lock, on the histogram found or created above.
      histogram.Observe( 0.001 * msec );
    }

    /// <summary>
    /// Keeps ASCII letters, and ASCII digits except in first position; everything else, including
    /// non-ASCII letters, becomes '_', so "3D view" becomes "_D_view".
    /// </summary>
    private static string SanitizePrometheusMetricName( string name )
    {
      var builder = new StringBuilder();
      bool first = true;
      foreach ( var ch in name )
      {
        if ( 'A' <= ch && ch <= 'Z' ) { builder.Append( ch ); }
        else if ( 'a' <= ch && ch <= 'z' ) { builder.Append( ch ); }
        else if ( '0' <= ch && ch <= '9' &&  ! first ) { builder.Append( ch ); }
        else { builder.Append( '_' ); }

        first = false;
      }
      return builder.ToString();
    }

    #endregion 

    public static void UpdateSystemVars()
    {
      using ( var process = Process.GetCurrentProcess() )
      {
        // Bytes are scaled by 1/1024³, so 2147483648 bytes is stored as 2.0.
        SetValue( "Process working set (current) GB", process.WorkingSet64 * ( 1.0 / 1024 / 1024 / 1024 ) );
        SetValue( "Process working set (peak) GB", process.PeakWorkingSet64 * ( 1.0 / 1024 / 1024 / 1024 ) );
        SetValue( "Process handle count", process.HandleCount );
      }
    }

  }


  /// <summary>
  /// Meant for a using block: construction starts timing, and Dispose stops it and reports the
  /// elapsed time under EventID against ExpectedMsec.
  /// </summary>
  public class StopwatchEx : IDisposable
  {
    private string EventID;

    private long ExpectedMsec;

    private Stopwatch Stopwatch;

    public StopwatchEx( object instance, [System.Runtime.CompilerServices.CallerMemberName] string method = "", long expectedMsec = 500 )
    {
      // EventID becomes the instance's full type name, a dot and the caller's member name, e.g.
      // "Ralvotix.Svc.Handler.GetData"; a null instance leaves just the member name.
      var typeName = instance != null ? ( instance.GetType().FullName + "." ) : string.Empty;
      EventID = typeName + method;
      ExpectedMsec = expectedMsec;
      Stopwatch = Stopwatch.StartNew();
    }

    public StopwatchEx( string eventID, long expectedMsec )
    {
      EventID = eventID;
      ExpectedMsec = expectedMsec;
      Stopwatch = Stopwatch.StartNew();
    }

    public void Dispose()
    {
      if ( Stopwatch != null )
      {
        Stopwatch.Stop();
        ServerVars.CheckSlowOperation( EventID, Stopwatch, ExpectedMsec );
      }
    }
  }

}
