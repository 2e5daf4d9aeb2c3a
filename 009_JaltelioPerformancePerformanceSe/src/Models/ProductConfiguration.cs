/*
 * Stored configuration summary: id, installations text, the id it replaces if any, and an integer
 * status.
 */
namespace Jaltelio.Performance.PerformanceService.Models
{
    public class ProductConfiguration
    {
        public int ProductConfigurationId { get; set; }
        public string Installations { get; set; }
        public int? Replacing { get; set; }
        public int Status { get; set; }
    }
}
