/*
 * Copies results returned by the DutyPointGuarantyService client into the MineVan.DPGuarantee
 * response types. DutyPointResponse copies a single duty-point result member by member. Every
 * other method wraps a string array from the service into the Values list of its own response
 * type. All methods are static and keep no state, so they can be called in any order. A null
 * argument is not checked: DutyPointResponse throws NullReferenceException on its first member
 * read, and the list methods throw ArgumentNullException from ToList.
 */
using System.Linq;
using System.Net.Http;
using MineVan.DPGuarantee;

namespace FendeVex.DPGuarantee
{
    class DPGWsdlToThrift
    {
        /// <summary>
        /// Each member is assigned as is, with no unit conversion or validation. The service's
        /// lower-case dpH and dpQ members, with their Max and Min bounds, map onto the Pascal-case
        /// Dp members. A member added to either type stays at its default here unless a matching
        /// assignment is added.
        /// </summary>
        public static MineVan.DPGuarantee.DutyPointResponse DutyPointResponse(DutyPointGuarantyService.ServiceResponse.DutyPointResponse resp)
        {
            MineVan.DPGuarantee.DutyPointResponse retval = new MineVan.DPGuarantee.DutyPointResponse();
            retval.Accept = resp.Accept;
            retval.Comment = resp.Comment;
            retval.EfficencyMotor = resp.EfficencyMotor;
            retval.EfficiencyPump = resp.EfficiencyPump;
            retval.EfficiencyTotal = resp.EfficiencyTotal;
            retval.NPSH = resp.NPSH;
            retval.PowerInput = resp.PowerInput;
            retval.ShaftPower = resp.ShaftPower;
            retval.UsedAcceptanceGrade = resp.UsedAcceptanceGrade;
            retval.UsedOptionalGuaranty = resp.UsedOptionalGuaranty;
            retval.UsedStandard = resp.UsedStandard;
            retval.DpH = resp.dpH;
            retval.DpHMax = resp.dpHMax;
            retval.DpHMin = resp.dpHMin;
            retval.DpQ = resp.dpQ;
            retval.DpQMax = resp.dpQMax;
            retval.DpQMin = resp.dpQMin;
            return retval;
        }

        public static GetStandardsResponse GetStandardsResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetStandardsResponse retval = new GetStandardsResponse();
            // ToList builds a new List, so later changes to resp don't show in Values; an empty
            // array gives an empty list, not null.
            retval.Values = resp.ToList();
            return retval;
        }

        public static GetOldStandardsResponse GetOldStandardsResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetOldStandardsResponse retval = new GetOldStandardsResponse();
            // Same wrapping as GetStandardsResponse; only the target type differs, here and in
            // every method below.
            retval.Values = resp.ToList();
            return retval;
        }

        public static GetAvailableManufacturersResponse GetAvailableManufacturersResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetAvailableManufacturersResponse retval = new GetAvailableManufacturersResponse();
            retval.Values = resp.ToList();
            return retval;
        }

        public static GetAvailableHydraulicEndTypesResponse GetAvailableHydraulicEndTypesResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetAvailableHydraulicEndTypesResponse retval = new GetAvailableHydraulicEndTypesResponse();
            retval.Values = resp.ToList();
            return retval;
        }

        public static GetAvailableAcceptanceGradesResponse GetAvailableAcceptanceGradesResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetAvailableAcceptanceGradesResponse retval = new GetAvailableAcceptanceGradesResponse();
            retval.Values = resp.ToList();
            return retval;
        }

        public static GetAvailableOptionalGuaranteesResponse GetAvailableOptionalGuaranteesResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetAvailableOptionalGuaranteesResponse retval = new GetAvailableOptionalGuaranteesResponse();
            retval.Values = resp.ToList();
            return retval;
        }

        public static GetGradesResponse GetGradesResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetGradesResponse retval = new GetGradesResponse();
            retval.Values = resp.ToList();
            return retval;
        }

        public static GetGradesForOldStandardResponse GetGradesForOldStandardResponse(string[] resp)
        {
            MineVan.DPGuarantee.GetGradesForOldStandardResponse retval = new GetGradesForOldStandardResponse();
            retval.Values = resp.ToList();
            return retval;
        }
    }
}
