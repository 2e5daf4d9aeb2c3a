/*
 * Converts the service's recalculate-performance reply into the Thrift response. Every decimal
 * array becomes a List<double> in the same order, and IsCalculationOk and ResponseMessage are
 * copied unchanged.
 */
using System.Collections.Generic;
using MineVan.PerformanceExt;

namespace FendeVex.PerformanceExt
{
    class PEWsdlToThrift
    {        
        #region --- RecalculatePerformanceResponse ---
        public static RecalculatePerformanceResponse RecalculatePerformanceResponse(Jaltelio.Performance.SalesCurve.Model.ServiceModel.RecalculatePerformanceResponse resp)
        {
            RecalculatePerformanceResponse ret = new RecalculatePerformanceResponse();
            // No array field is checked for null, so a null array in the reply throws inside
            // ArrayToDoubleList.
            ret.EfficiencyHydraulics = ArrayToDoubleList(resp.EfficiencyHydraulics);                
            ret.EfficiencyTotal = ArrayToDoubleList(resp.EfficiencyTotal);            
            ret.FlowValues = ArrayToDoubleList(resp.FlowValues);            
            ret.HeadValues = ArrayToDoubleList(resp.HeadValues);            
            ret.IsCalculationOk = resp.IsCalculationOk;            
            ret.NpshFlowValues = ArrayToDoubleList(resp.NpshFlowValues);            
            ret.NpshHeadValues = ArrayToDoubleList(resp.NpshHeadValues);            
            ret.OriginalRpmValues = ArrayToDoubleList(resp.OriginalRpmValues);            
            ret.PInputValues = ArrayToDoubleList(resp.PInputValues);            
            ret.POutputValues = ArrayToDoubleList(resp.POutputValues);            
            ret.ResponseMessage = resp.ResponseMessage;            
            ret.RpmValues = ArrayToDoubleList(resp.RpmValues);
            return ret;
        }

        /// <summary>
        /// Decimal to double never overflows but can drop digits beyond double precision. An empty
        /// array gives an empty list.
        /// </summary>
        static List<double> ArrayToDoubleList(decimal[] arr)
        {
            List<double> ret = new List<double>();
            for (int i = 0; i < arr.Length; i++)
            {
                ret.Add((double)(double)arr[i]);
            }
            return ret;
        }
        #endregion
    }
}
