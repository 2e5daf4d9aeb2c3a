/*
 * Defines timed log records: a base event that stores start and stop times once completed and
 * formats one line, and two subclasses for outgoing HTTP and SOAP calls that write tab-separated
 * fields instead. WriteToDisk writes the line from the overriding FormatLogEntry to any
 * TextWriter.
 */
using System;
using System.Threading.Tasks;

namespace FendeVex
{
    internal class LogEvent
    {
        public DateTime StartedUTC { get; private set; }
        public DateTime StoppedUTC { get; private set; }
        /// <summary>
        /// Set only by SetCompleted. Until then both times hold the DateTime default and TimeTaken
        /// is zero.
        /// </summary>
        public bool Complete { get; private set; } = false;

        /// <summary>
        /// Example: started at 10:00:00.000 and stopped at 10:00:02.500 gives 00:00:02.5000000.
        /// </summary>
        public TimeSpan TimeTaken { get { return this.StoppedUTC - this.StartedUTC; } }

        /// <summary>
        /// Calling this again overwrites both times.
        /// </summary>
        internal virtual void SetCompleted(DateTime startUtc, DateTime stopUtc)
        {
            this.StartedUTC = startUtc;
            this.StoppedUTC = stopUtc;

            this.Complete = true;
        }//SetCompleted

        internal async Task WriteToDisk(System.IO.TextWriter writer)
        {
            string sLine = FormatLogEntry();
            await writer.WriteLineAsync(sLine);
        }//WriteToDisk

        protected virtual string FormatLogEntry()
        {
            // string.Format without a format provider writes StartedUTC in the current culture's
            // format.
            return string.Format("{0} {1}: {2}", StartedUTC, TimeTaken, GetType().Name);
        }//FormatLogEntry
    }//LogEvent

    internal class OutgoingHttpCallLogEvent : LogEvent
    {
        public string Method { get; private set; }
        public string Url { get; private set; }
        public byte[] Data { get; private set; }

        public OutgoingHttpCallLogEvent(string method, string url, byte[] data)
        {
            this.Method = method;
            this.Url = url;
            this.Data = data;
        }//OutgoingHttpCallLogEvent

        protected override string FormatLogEntry()
        {
            // Only the body length is logged, as in "12 data bytes". With no body the last field
            // is empty, so the line ends with a tab.
            string sData = (Data != null) ? string.Format("{0} data bytes", Data.Length) : string.Empty;

            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", 
                this.StartedUTC, 
                this.TimeTaken, 
                "HTTP call",
                this.Url,
                this.Method,
                sData
            );
        }//FormatLogEntry
    }//OutgoingHttpCallLogEvent

    
    internal class OutgoingSoapCallLogEvent : LogEvent
    {
        public string Function { get; private set; }
        public string Url { get; private set; }

        public OutgoingSoapCallLogEvent(string url, string funcName)
        {
            this.Url = url;
            this.Function = funcName;
        }//OutgoingSoapCallLogEvent

        protected override string FormatLogEntry()
        {
            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}",
                this.StartedUTC,
                this.TimeTaken,
                "SOAP call",
                this.Url,
                this.Function
            );
        }//FormatLogEntry
    }//OutgoingSoapCallLogEvent
}
