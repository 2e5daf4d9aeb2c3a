/*
 * Turns sludge service replies into Thrift responses for the same three operations. Each public
 * method wraps a converted list or a pair of ranges in a new MineVan.SludgeHandling response. The
 * private helpers copy arrays element by element in order, cast thickening methods by numeric
 * value and copy range bounds.
 */
using System.Collections.Generic;
using MineVan.SludgeHandling;

namespace FendeVex.SludgeHandling
{
    class SludgeWsdlToThrift
    {
        #region --- CalculateHeadAsFunctionOfFlowResponse ---
        static List<MineVan.SludgeHandling.DataPoint> DataPointArrayToList(ArrayOfCalculateHeadAsFunctionOfFlowResponseDataPointDataPoint[] arr)
        {
            List<MineVan.SludgeHandling.DataPoint> ret = new List<MineVan.SludgeHandling.DataPoint>();
            for (int i = 0; i < arr.Length; i++)
            {
                MineVan.SludgeHandling.DataPoint dp = new MineVan.SludgeHandling.DataPoint();
                // The service data point exposes lower-case flow and head, which are copied to
                // Flow and Head.
                dp.Flow = arr[i].flow;
                dp.Head = arr[i].head;
                ret.Add(dp);
            }
            return ret;
        }
        public static MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowResponse CalculateHeadAsFunctionOfFlowResponse(ArrayOfCalculateHeadAsFunctionOfFlowResponseDataPointDataPoint[] resp)
        {
            MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowResponse ret = new MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowResponse();
            ret.Values = DataPointArrayToList(resp);
            return ret;
        }
        #endregion    
        #region --- GetThickeningMethodsResponse ---
        static List<MineVan.SludgeHandling.ThickeningMethods> ThickeningMethodsArrayToList(ThickeningMethods[] arr)
        {
            List<MineVan.SludgeHandling.ThickeningMethods> ret = new List<MineVan.SludgeHandling.ThickeningMethods>();
            for (int i = 0; i < arr.Length; i++)
            {
                // A method number with no member in the Thrift enum is kept as an unnamed value
                // instead of being rejected.
                ret.Add((MineVan.SludgeHandling.ThickeningMethods)arr[i]);
            }
            return ret;
        }
        public static MineVan.SludgeHandling.GetThickeningMethodsResponse GetThickeningMethodsResponse(ThickeningMethods[] resp)
        {
            MineVan.SludgeHandling.GetThickeningMethodsResponse ret = new MineVan.SludgeHandling.GetThickeningMethodsResponse();
            ret.Values = ThickeningMethodsArrayToList(resp);
            return ret;
        }
        #endregion
        #region --- GetAllowedRangesResponse ---
        static MineVan.SludgeHandling.RangeType RangeType(RangeType rt)
        {
            // Copies only Minimum and Maximum; a null rt throws here.
            MineVan.SludgeHandling.RangeType ret = new MineVan.SludgeHandling.RangeType();            
            ret.Maximum = rt.Maximum;
            ret.Minimum = rt.Minimum;
            return ret;
        }
        public static MineVan.SludgeHandling.GetAllowedRangesResponse GetAllowedRangesResponse(GetAllowedRangesResponse resp)
        {
            MineVan.SludgeHandling.GetAllowedRangesResponse ret = new MineVan.SludgeHandling.GetAllowedRangesResponse();
            ret.Temperature = RangeType(resp.Temperature);
            // The service's TS range is stored in the Thrift field Value, while Temperature keeps
            // its name.
            ret.Value = RangeType(resp.TS);
            return ret;
        }
        #endregion
    }
}
