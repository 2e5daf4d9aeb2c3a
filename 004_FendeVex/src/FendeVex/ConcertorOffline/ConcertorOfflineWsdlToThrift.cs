/*
 * Converts the service model DutyPointSearchResponse back into the thrift types, turning arrays
 * into Lists. Most array and object fields are null-checked, so a missing value leaves the thrift
 * field at its default instead of throwing. The response nests Answers; each Answer holds
 * ConfigurationWithCurves entries, and each of those holds DutyPointSearchCurve entries with
 * optional ExtendedCurveData. SaleCodesResponse and VersionCodesResponse are separate helpers that
 * copy a string array into a Values list.
 */
using System.Collections.Generic;
using System.Linq;

using OService =Jaltelio.Performance.OfflineConcertorService.Model;
using MineVan.IntegratedDrv;

namespace FendeVex.ConcertorOffline
{
    class ConcertorOfflineWsdlToThrift : BasicsWsdlToThrift
    {
        private static SpecificEnergyResult SpecificEnergyResult(OService.SpecificEnergyResult er)
        {
            // There is no null check here. ExtendedCurveData passes MinimumSpecificEnergy and
            // SpecificEnergyAtDutyPoint straight in, so either one being null throws.
            SpecificEnergyResult ret = new SpecificEnergyResult();
            ret.Flow = er.Flow;
            ret.Head = er.Head;
            ret.SpecificEnergy = er.SpecificEnergy;
            ret.Speed = er.Speed;
            ret.Torque = er.Torque;
            return ret;
        }

        private static SystemCurve SystemCurve(OService.SystemCurve sc) 
        {
            if (sc == null) return null;
            SystemCurve ret = new SystemCurve();
            if (sc.Coefficients != null) ret.Coefficients = sc.Coefficients.ToList();
            if (sc.Flow != null) ret.Flow = sc.Flow.ToList();
            if (sc.Head != null) ret.Head = sc.Head.ToList();
            return ret;
        }

        private static ExtendedCurveData ExtendedCurveData(OService.ExtendedCurveData cd) 
        {
            if (cd == null) return null;
            ExtendedCurveData ret = new ExtendedCurveData();
            ret.MinimumSpecificEnergy = SpecificEnergyResult(cd.MinimumSpecificEnergy);
            ret.SpecificEnergyAtDutyPoint = SpecificEnergyResult(cd.SpecificEnergyAtDutyPoint);
            ret.SystemCurve = SystemCurve(cd.SystemCurve);
            return ret;
        }

        private static List<DutyPointSearchCurve> DPSCArrayToList(OService.DutyPointSearchCurve[] arr)
        {
            // A null array maps to null and an empty array maps to an empty list, so consumers can
            // tell the two apart.
            if (arr == null) return null;
            List<DutyPointSearchCurve> list = new List<DutyPointSearchCurve>();
            for (int i = 0; i < arr.Length; i++)
            {
                DutyPointSearchCurve ret = new DutyPointSearchCurve();
                ret.CurveIndex = arr[i].CurveIndex;
                // The cast keeps the numeric value, so the service curve type and IvanCurveType
                // must use the same numbering. An unmatched value passes through as an unnamed
                // IvanCurveType.
                ret.CurveType = (IvanCurveType)arr[i].CurveType;
                ret.ErrorMessage = arr[i].ErrorMessage;                
                ret.ExtendedData = ExtendedCurveData(arr[i].ExtendedData);                
                if (arr[i].Flow != null) ret.Flow = arr[i].Flow.ToList();
                if (arr[i].Head != null) ret.Head = arr[i].Head.ToList();
                if (arr[i].InputPower != null) ret.InputPower = arr[i].InputPower.ToList();
                ret.IsValid = arr[i].IsValid;
                if (arr[i].Npsh3PercFlow != null) ret.Npsh3PercFlow = arr[i].Npsh3PercFlow.ToList();
                if (arr[i].Npsh3PercHead != null) ret.Npsh3PercHead = arr[i].Npsh3PercHead.ToList();
                if (arr[i].NpshFlow != null) ret.NpshFlow = arr[i].NpshFlow.ToList();
                if (arr[i].NpshHead != null) ret.NpshHead = arr[i].NpshHead.ToList();
                if (arr[i].OutputPower != null) ret.OutputPower = arr[i].OutputPower.ToList();
                // Scalar fields are copied as they are. Only the list fields are guarded against
                // null.
                ret.P1 = arr[i].P1;
                ret.P2 = arr[i].P2;
                ret.P2Hp = arr[i].P2Hp;
                ret.SetPower = arr[i].SetPower;
                if (arr[i].Speed != null) ret.Speed = arr[i].Speed.ToList();
                list.Add(ret);
            }
            return list;
        }

        private static List<ConfigurationWithCurves> ConfigWCArrayToList(OService.ConfigurationWithCurves[] wc)
        {
            if (wc == null) return null;
            List<ConfigurationWithCurves> list = new List<ConfigurationWithCurves>();
            for (int i = 0; i < wc.Length; i++)
            {
                ConfigurationWithCurves ret = new ConfigurationWithCurves();
                ret.Curves = DPSCArrayToList(wc[i].Curves);
                // Installation and ProductConfigurationId are not set on ConfigurationWithCurves
                // itself but on a new Configuration held in _base.
                ret._base = new Configuration();
                ret._base.Installation = wc[i].Installation.ToString() ?? "";
                ret._base.ProductConfigurationId = wc[i].ProductConfigurationId;
                list.Add(ret);
            }
            return list;
        }

        private static List<Answer> AnswerArrayToList(OService.Answer[] aw)
        {
            if (aw == null) return null;
            List<Answer> list = new List<Answer>();
            for (int i = 0; i < aw.Length; i++)
            {
                Answer ret = new Answer();
                // Only Configurations is carried over from each Answer.
                ret.Configurations = ConfigWCArrayToList(aw[i].Configurations);
                list.Add(ret);
            }
            return list;
        }

        public static DutyPointSearchResponse DutyPointSearchResponse(OService.DutyPointSearchResponse resp)
        {
            DutyPointSearchResponse ret = new DutyPointSearchResponse();
            // Answers may be null. ValidationErrors must be non-null, because it is copied with
            // ToList without a guard.
            ret.Answers = AnswerArrayToList(resp.Answers);
            ret._base = new BaseResponse();
            // A BaseResponse is always created, so _base is never null on the returned response.
            ret._base.ValidationErrors = resp.ValidationErrors.ToList();
            return ret;
        }

        public static SaleCodesResponse SaleCodesResponse(string[] resp)
        {
            SaleCodesResponse ret = new SaleCodesResponse();
            // resp must be non-null, and the order of the codes is kept.
            ret.Values = resp.ToList();
            return ret;
        }

        public static VersionCodesResponse VersionCodesResponse(string[] resp)
        {
            VersionCodesResponse ret = new VersionCodesResponse();
            // This follows the same copy as SaleCodesResponse and differs only in the response
            // type.
            ret.Values = resp.ToList();
            return ret;
        }
    }
}
