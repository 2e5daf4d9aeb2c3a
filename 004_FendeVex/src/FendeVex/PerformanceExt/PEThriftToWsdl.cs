/*
 * Converts a Thrift recalculate-performance request into the service request that
 * PerformanceExt.RecalculatePerformance sends. Scalar fields are copied, fluid properties get
 * their own record, and double lists and double-keyed curves become decimal arrays and
 * dictionaries.
 */
using Jaltelio.Performance.SalesCurve.Model.ServiceModel;
using System.Collections.Generic;
using Jaltelio.Performance.SalesCurve.Model;

namespace FendeVex.PerformanceExt
{
    class PEThriftToWsdl
    {        
        #region --- RecalculatePerformanceRequest ---
        public static Fluid Fluid(MineVan.PerformanceExt.Fluid fluid)
        {
            Fluid ret = new Fluid();
            ret.Concentration = fluid.Concentration;
            ret.Density = fluid.Density;
            ret.Viscosity = fluid.Viscosity;
            return ret;
        }
        public static RecalculatePerformanceRequest RecalculatePerformanceRequest(MineVan.PerformanceExt.RecalculatePerformanceRequest req)
        {
            RecalculatePerformanceRequest ret = new RecalculatePerformanceRequest();            
            // ConstantSpeed is the only scalar cast to decimal; the gravity constant and
            // correction factors are assigned without conversion.
            ret.ConstantSpeed = (decimal)req.ConstantSpeed;
            ret.EarthGravityConstant = req.EarthGravityConstant;
            ret.EtaCorrectionFactor = req.EtaCorrectionFactor;
            ret.FlowCorrectionFactor = req.FlowCorrectionFactor;
            ret.FlowValues = ListToDecimalArray(req.FlowValues);
            ret.FluidProperties = Fluid(req.FluidProperties);
            ret.HeadCorrectionFactor = req.HeadCorrectionFactor;
            ret.HeadValues = ListToDecimalArray(req.HeadValues);
            ret.NpshCorrectionFactor = req.NpshCorrectionFactor;
            ret.NpshFlowValues = ListToDecimalArray(req.NpshFlowValues);
            ret.NpshHeadValues = ListToDecimalArray(req.NpshHeadValues);
            ret.OutputPowerToInputPowerCurveNewMotor = DoubleDicToDecimalDic(req.OutputPowerToInputPowerCurveNewMotor);
            ret.OutputPowerToSpeedCurveMotor = DoubleDicToDecimalDic(req.OutputPowerToSpeedCurveMotor);
            ret.OutputPowerToSpeedCurveNewMotor = DoubleDicToDecimalDic(req.OutputPowerToSpeedCurveNewMotor);
            ret.PoutputValues = ListToDecimalArray(req.PoutputValues);
            ret.PowerCorrectionFactor = req.PowerCorrectionFactor;
            ret.RpmValues = ListToDecimalArray(req.RpmValues);
            return ret;
        }        
        #endregion
        /// <summary>
        /// Keeps length and order. Casting a NaN, infinite or out-of-range double to decimal throws
        /// OverflowException, which aborts the whole request conversion.
        /// </summary>
        static decimal[] ListToDecimalArray(List<double> list)
        {
            decimal[] ret = new decimal[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                ret[i] = (decimal)list[i];
            }
            return ret;
        }
        /// <summary>
        /// Each key is converted on its own, so two doubles that map to the same decimal collide.
        /// For example, 1e-30 and 2e-30 both become 0, and the second Add throws ArgumentException.
        /// </summary>
        static Dictionary<decimal, decimal> DoubleDicToDecimalDic(Dictionary<double, double> dictionary)
        {
            Dictionary<decimal, decimal> ret = new Dictionary<decimal, decimal>();
            foreach (var item in dictionary)
            {
                ret.Add((decimal)item.Key, (decimal)item.Value);
            }
            return ret;
        }
    }
}
