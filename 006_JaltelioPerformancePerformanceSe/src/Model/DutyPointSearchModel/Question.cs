/*
 * Carries a duty-point search request as a data contract: the fluid, the configurations to search,
 * duty points, operating shaft powers, the pump coupling and the pump count. The attributes on the
 * members let a validator reject a bad request before it is used.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jaltelio.Performance.PerformanceService.Models.CustomAttribute;
using System.ComponentModel.DataAnnotations;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class Question
    {
        [DataMember]
        [Required(ErrorMessage = "You need to specify a fluid")]
        public Fluid Fluid { get; set;}

        /// <summary>
        /// Required rejects only a null list, so an empty Configurations list still passes.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "You need to specify the configurations")]
        public IEnumerable<Configuration> Configurations { get; set; }

        [DataMember]
        public IEnumerable<DutyPoint> DutyPoints { get; set; }

        [DataMember]
        public IEnumerable<Double> OperatingShaftPower { get; set; }

        [DataMember]
        [AllowedValues(AllowNull = true, Values = "single, parallel, serial, SINGLE, PARALLEL, SERIAL, Single, Parallel, Serial", ErrorMessage = "Allowed values for {0} are {1}")]
        public string PumpCoupling { get; set; }

        /// <summary>
        /// If the count is left out it stays 0, and "0" is not in the allowed list.
        /// </summary>
        [DataMember]
        [AllowedValues(AllowNull = false, Values = "1, 2, 3, 4", ErrorMessage = "Allowed values for {0} are {1}")]
        public int NumberOfPumps { get; set; }
    }
}
