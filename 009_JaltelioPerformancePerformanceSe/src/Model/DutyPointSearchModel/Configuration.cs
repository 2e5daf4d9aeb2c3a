/*
 * Names one product configuration by id together with a one-character installation code;
 * ConfigurationWithCurves extends it with curve data for answers.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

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
