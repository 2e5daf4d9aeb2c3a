/*
 * Identifies a product configuration by its id together with an installation code, as the
 * serializable base that ConfigurationWithCurves extends.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class Configuration
    {
        [DataMember]
        [Required(ErrorMessage = "{0} is required.")]
        public int ProductConfigurationId { get; set; }
        [DataMember]
        [Required(ErrorMessage = "{0} is required.")]
        public char Installation { get; set; }
    }
}
