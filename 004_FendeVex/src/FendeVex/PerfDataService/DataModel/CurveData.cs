/*
 * Plain JSON-shaped model for performance curves. Each PerformanceCurve holds identifying fields
 * and a list of CurveDimension entries, and each dimension carries its own ordered list of numeric
 * points.
 */
using System.Collections.Generic;

namespace FendeVex.PerfDataService.DataModel
{
    public class CurveData
    {
        public class PerformanceCurve
        {
            public int CurveId { get; set; }
            public string Issue { get; set; }
            public int CurveType { get; set; }
            public string CurveName { get; set; }
            public string CurveTypeDescription { get; set; }
            public List<CurveDimension> Dimensions { get; set; }
        }

        public class CurveDimension
        {
            public int DimensionID { get; set; }
            public string Description { get; set; }
            public List<double> Points { get; set; }
        }
    }
}
