/*
 * One log entry: its time, the assembly file version involved, a status text and a message.
 */
using System;

namespace Jaltelio.Performance.PerformanceService.Models
{
    public class UpdateLog
    {
        public DateTime Timestamp { get; set; }
        public string AssemblyFileVersion { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
    }
}
