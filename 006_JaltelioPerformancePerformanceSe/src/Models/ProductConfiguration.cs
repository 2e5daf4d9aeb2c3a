/*
 * Plain data types for product configurations, which have status, replacement links and
 * installations held as a string. A separate type holds the raw JSON text by id, and a calculation
 * item holds assembly metadata with untyped JSON data items.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Jaltelio.Performance.PerformanceService.Models
{
    public class Installation
    {
        public string Type { get; set; }
    }

    public class ProductConfigurationInternal
    {
        public int ProductConfigurationId { get; set; }
        public int? ReplacedBy { get; set; }
        /// <summary>
        /// This status is the ProductStatus enum, while ProductConfiguration keeps its status as an
        /// int, so moving between the two types needs a conversion.
        /// </summary>
        public ProductStatus Status { get; set; }
        public string JsonObject { get; set; }
        public string Installations { get; set; }
    }

    public class ProductConfigurationCalculationItem
    {
        public string AssemblyTitle { get; set; }
        public string AssemblyVersion { get; set; }
        public string AssemblyFileVersion { get; set; }
        /// <summary>
        /// Each item is a Newtonsoft JObject, so no fixed schema is enforced here.
        /// </summary>
        public List<JObject> DataItems { get; set; }
    }

    public class ProductConfigurationData
    {
        public int ProductConfigurationId { get; set; }
        public string JsonString { get; set; }
    }

    public class ProductConfiguration
    {
        public int ProductConfigurationId { get; set; }
        public string Installations { get; set; }
        public int? Replacing { get; set; }
        public int Status { get; set; }
    }
}
