/*
 * Deserialized configuration JSON: assembly identity strings plus raw data items, which callers
 * read by position and convert with ToObject.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Jaltelio.Performance.PerformanceService.Models
{
    public class ProductConfigurationCalculationItem
    {
        public string AssemblyTitle { get; set; }
        public string AssemblyVersion { get; set; }
        public string AssemblyFileVersion { get; set; }

        public List<JObject> DataItems { get; set; }
    }
}
