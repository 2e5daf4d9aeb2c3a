/*
 * Times a block of code from construction to disposal. Either constructor starts the stopwatch,
 * and Dispose stops it and hands the event ID, stopwatch and expected milliseconds to
 * ServerVars.CheckSlowOperation.
 */
using System.Diagnostics;

namespace Renmefen.Basics
{
    public class StopwatchEx : System.IDisposable
    {
        private string EventID;
        private long ExpectedMsec;
        private Stopwatch Stopwatch;

        public StopwatchEx(object instance, string method, long expectedMsec)
        {
            // With a null instance the event ID is just the method name; otherwise it is prefixed
            // by the type's full name and a dot.
            string prefix = instance != null ? instance.GetType().FullName + "." : string.Empty;
            this.EventID = prefix + method;
            this.ExpectedMsec = expectedMsec;
            this.Stopwatch = Stopwatch.StartNew();
        }
        public StopwatchEx(string eventID, long expectedMsec)
        {
            this.EventID = eventID;
            this.ExpectedMsec = expectedMsec;
            this.Stopwatch = Stopwatch.StartNew();
        }

        public void Dispose()
        {
            if (Stopwatch != null)
            {
                Stopwatch.Stop();
                ServerVars.CheckSlowOperation(this.EventID, this.Stopwatch, this.ExpectedMsec, null);
            }
        }
    }
}
