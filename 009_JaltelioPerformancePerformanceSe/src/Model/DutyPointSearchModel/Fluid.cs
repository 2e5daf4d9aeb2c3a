/*
 * Describes the pumped fluid by density, viscosity, concentration and temperature; annotations
 * apply when a Fluid is validated itself.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class Fluid
    {
        [DataMember]
        public double Density { get; set; }

        [DataMember]
        public double Viscosity { get; set; }

        /// <summary>
        /// Accepts 0 through 0.999999 inclusive, so a concentration of 1.0 fails.
        /// </summary>
        [DataMember]
        [Range(0, 0.999999, ErrorMessage = "The {0} must be between {1} and {2}.")]
        public double Concentration { get; set; }

        [DataMember]
        [Required(ErrorMessage = "You need to specify the fluid temperature.")]
        public int Temperature { get; set; }

        /// <summary>
        /// Builds a short text from density, concentration and viscosity only; temperature is not
        /// part of it.
        /// </summary>
        public override string ToString() => $"D:{this.Density}-C:{this.Concentration}-V:{this.Viscosity}";
    }
}
