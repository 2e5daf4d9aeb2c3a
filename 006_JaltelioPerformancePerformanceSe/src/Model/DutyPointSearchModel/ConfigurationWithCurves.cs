/*
 * Extends Configuration with the curves computed for it, so an answer can return each
 * configuration together with its results.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class ConfigurationWithCurves : Configuration
    {
        public ConfigurationWithCurves()
        {

        }
        /// <summary>
        /// Copies only the two base fields. Curves stays null until assigned.
        /// </summary>
        public ConfigurationWithCurves(Configuration baseConfiguration)
        {
            Installation = baseConfiguration.Installation;
            ProductConfigurationId = baseConfiguration.ProductConfigurationId;
        }
        [DataMember]
        public IEnumerable<DutyPointSearchCurve> Curves { get; set; }
    }
}
