/*
 * One update log entry: a timestamp, an assembly file version, a status string and a message.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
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
