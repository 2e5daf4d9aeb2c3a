/*
 * Carries one computed curve of a search result: arrays of flow, head, power, speed and NPSH
 * points, single power values and extended data. IsValid and P2Hp are computed from other members.
 * Their empty setters let the data contract serializer treat them as data members; incoming values
 * are discarded on deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [Serializable]
    [DataContract]
    public class DutyPointSearchCurve
    {
        [DataMember]
        public int CurveType { get; set; }
        [DataMember]
        public int CurveIndex { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }


        [DataMember]
        public bool IsValid
        {
            // Any non-empty ErrorMessage marks the curve invalid; null or empty means valid.
            get { return string.IsNullOrEmpty(ErrorMessage); }
            set { }
        }

        [DataMember]
        public double[] Flow { get; set; }

        [DataMember]
        public double[] Head { get; set; }

        [DataMember]
        public double[] OutputPower { get; set; }

        [DataMember]
        public double[] InputPower { get; set; }

        [DataMember]
        public double[] Speed { get; set; }

        [DataMember]
        public double[] NpshHead { get; set; }

        [DataMember]
        public double[] NpshFlow { get; set; }

        [DataMember]
        public double[] Npsh3PercHead { get; set; }

        [DataMember]
        public double[] Npsh3PercFlow { get; set; }

        [DataMember]
        public double P2 { get; set; }

        [DataMember]
        public double P1 { get; set; }

        [DataMember]
        public double P2Hp
        {
            get
            {
                // Scales P2 by the factor and rounds to two decimals with Math.Round's default
                // midpoint rule, e.g. P2 = 10 gives 13.4102209, returned as 13.41.
                return Math.Round((P2 * 1.34102209), 2);
            }
            set { }
        }

        [DataMember]
        public ExtendedCurveData ExtendedData { get; set; }

        [DataMember]
        public double SetPower { get; set; }
    }
}
