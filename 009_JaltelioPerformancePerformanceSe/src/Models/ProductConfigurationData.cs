/*
 * Pairs a product configuration id with its raw JSON text.
 */
namespace Jaltelio.Performance.PerformanceService.Models
{
    public class ProductConfigurationData
    {
        public int ProductConfigurationId { get; set; }
        public string JsonString { get; set; }
    }
}
