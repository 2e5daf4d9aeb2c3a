/*
 * Stored configuration record: id, optional id of its replacement, typed status, JSON text and
 * installations string.
 */
namespace Jaltelio.Performance.PerformanceService.Models
{
    public class ProductConfigurationInternal
    {
        public int ProductConfigurationId { get; set; }
        public int? ReplacedBy { get; set; }
        public ProductStatus Status { get; set; }

        public string JsonObject { get; set; }
        public string Installations { get; set; }
    }
}
