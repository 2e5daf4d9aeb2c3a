/*
 * Holds one search question: the fluid, the configurations to evaluate, duty points, operating
 * shaft powers and how many pumps are coupled and how. Fluid and Configurations carry Required,
 * which only rejects null. PumpCoupling and NumberOfPumps carry AllowedValues lists.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Jaltelio.Performance.PerformanceService.Models.CustomAttribute;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class Question
    {

        [DataMember]
        [Required(ErrorMessage = "You need to specify a fluid")]
        public Fluid Fluid { get; set; }

        [DataMember]
        [Required(ErrorMessage = "You need to specify the configurations")]
        public IEnumerable<Configuration> Configurations { get; set; }

        [DataMember]
        public IEnumerable<DutyPoint> DutyPoints { get; set; }

        [DataMember]
        public IEnumerable<double> OperatingShaftPower { get; set; }

        /// <summary>
        /// The list spells each coupling in lower, upper and title case; AllowNull is true here,
        /// unlike NumberOfPumps.
        /// </summary>
        [DataMember]
        [@AllowedValues(AllowNull = true, Values = "single, parallel, serial, SINGLE, PARALLEL, SERIAL, Single, Parallel, Serial", ErrorMessage = "Allowed values for {0} are {1}")]
        public string PumpCoupling { get; set; }

        /// <summary>
        /// Accepted counts are given as one comma-separated string, 1 through 4.
        /// </summary>
        [DataMember]
        [@AllowedValues(AllowNull = false, Values = "1, 2, 3, 4", ErrorMessage = "Allowed values for {0} are {1}")]
        public int NumberOfPumps { get; set; }
    }
}
