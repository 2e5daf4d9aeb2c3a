/*
 * Builds sludge service requests from Thrift requests for three operations: head as a function of
 * flow, thickening methods and allowed ranges. The parameters qualified with
 * MineVan.SludgeHandling are the Thrift inputs. Enum fields are cast by numeric value, and pipes
 * are copied into a new array.
 */
using System.Collections.Generic;
using MineVan.SludgeHandling;

namespace FendeVex.SludgeHandling
{
    class SludgeThriftToWsdl
    {
        #region --- CalculateHeadAsFunctionOfFlowRequest ---
        /// <summary>
        /// Produces one service pipe per input pipe, index for index. A null list throws on Count,
        /// and an empty list gives an empty array.
        /// </summary>
        static CalculateHeadAsFunctionOfFlowRequestPipe[] PipeListToArray(List<RequestPipe> list)
        {
            CalculateHeadAsFunctionOfFlowRequestPipe[] ret = new CalculateHeadAsFunctionOfFlowRequestPipe[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                ret[i] = new CalculateHeadAsFunctionOfFlowRequestPipe();
                ret[i].Length = list[i].Length;
                ret[i].InnerDiameter = list[i].InnerDiameter;
                ret[i].OneTimeLoss = list[i].OneTimeLoss;
                ret[i].GeodeticLiftingHeight = list[i].GeodeticLiftingHeight;
            }            
            return ret;
        }

        public static CalculateHeadAsFunctionOfFlowRequest CalculateHeadAsFunctionOfFlowRequest(MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowRequest req)
        {
            CalculateHeadAsFunctionOfFlowRequest ret = new CalculateHeadAsFunctionOfFlowRequest();
            ret.Pipe = PipeListToArray(req.Pipe);
            // SludgeType and ThickeningMethod are cast by numeric value, so both sides must number
            // their members alike; an unmatched value passes through unnamed. The other two
            // requests cast these fields the same way.
            ret.SludgeType = (SludgeTypes)req.SludgeType;
            ret.ThickeningMethod = (ThickeningMethods)req.ThickeningMethod;
            ret.DesignFlow = req.DesignFlow;
            ret.TotalHeadLoss = req.TotalHeadLoss;
            ret.Density = req.Density;
            ret.Temperature = req.Temperature;
            ret.TS = req.TS;
            return ret;
        }
        #endregion
        #region --- GetThickeningMethodsRequest ---
        public static GetThickeningMethodsRequest GetThickeningMethodsRequest(MineVan.SludgeHandling.GetThickeningMethodsRequest req)
        {
            GetThickeningMethodsRequest ret = new GetThickeningMethodsRequest();
            ret.SludgeType = (SludgeTypes)req.SludgeType;
            return ret;
        }
        #endregion
        #region --- GetAllowedRangesRequest ---
        public static GetAllowedRangesRequest GetAllowedRangesRequest(MineVan.SludgeHandling.GetAllowedRangesRequest req)
        {
            GetAllowedRangesRequest ret = new GetAllowedRangesRequest();
            ret.SludgeType = (SludgeTypes)req.SludgeType;
            ret.ThickeningMethod = (ThickeningMethods)req.ThickeningMethod;
            return ret;
        }
        #endregion        
    }
}
