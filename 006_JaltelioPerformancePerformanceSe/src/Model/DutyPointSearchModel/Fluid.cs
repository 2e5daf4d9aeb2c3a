/*
 * Describes the pumped fluid. Its data annotations make validation reject a concentration outside
 * 0 to 0.999999 inclusive.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class Fluid
    {
        [DataMember]
        public double Density { get; set; }
        [DataMember]
        public double Viscosity { get; set; }
        [Range(.0d, .999999, ErrorMessage = "The {0} must be between {1} and {2}.")]
        [DataMember]
        public double Concentration { get; set; }
        [Required(ErrorMessage = "You need to specify the fluid temperature.")]
        [DataMember]
        public int Temperature { get; set; }

        /// <summary>
        /// Builds a short key from density, concentration and viscosity, leaving out temperature.
        /// For example, 1000, 0.2 and 1 give "D:1000-C:0.2-V:1" under a dot-decimal culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("D:{0}-C:{1}-V:{2}", Density, Concentration, Viscosity);
        }
    }
}
