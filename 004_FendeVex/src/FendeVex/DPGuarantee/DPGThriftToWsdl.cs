/*
 * Turns a duty-point request from the Thrift-side model into the SOAP service's model before it is
 * sent. The public DutyPointRequest builds the SOAP request and fills its three parts through
 * three private helpers. Each helper creates a fresh target object and copies the source fields
 * one to one, with no checks or unit changes. The curve arrays are built as new arrays with
 * ToArray, so the SOAP object does not hold the Thrift-side collections.
 */
using System.Linq;

namespace FendeVex.DPGuarantee
{
    using DutyPointGuarantyService.BusinessEntities;
    using DutyPointGuarantyService.ServiceRequest;

    internal class DPGThriftToWsdl
    {
        /// <summary>
        /// Each helper has the same name as the SOAP type it returns. In a new expression only
        /// types are looked up, so the name resolves to the type from the using directive and the
        /// method and type can coexist. A null dp throws NullReferenceException on the first field
        /// read.
        /// </summary>
        private static DutyPointData DutyPointData(MineVan.DPGuarantee.DutyPointData dp)
        {
            var result = new DutyPointData();
            result.dpAcceptanceGrade        = dp.DpAcceptanceGrade;
            result.dpCanMove                = dp.DpCanMove;
            result.dpGrade                  = dp.DpGrade;
            result.dpH                      = dp.DpH;
            result.dpOptionalGuarantee      = dp.DpOptionalGuarantee;
            result.dpQ                      = dp.DpQ;
            result.dpRatedShaftPower        = dp.DpRatedShaftPower;
            result.dpRPM                    = dp.DpRPM;
            result.dpStandard               = dp.DpStandard;
            result.dpStaticHead             = dp.DpStaticHead;
            return result;
        }

        private static PerformanceData PerformanceData(MineVan.DPGuarantee.PerformanceData pd)
        {
            var result = new PerformanceData();
            // ToArray throws ArgumentNullException if a Thrift-side list is null, so every curve
            // list must be set, even if empty. An empty list becomes an empty array.
            result.arrH                     = pd.ArrH.ToArray();
            result.arrH_NPSH                = pd.ArrH_NPSH.ToArray();
            result.arrPinput                = pd.ArrPinput.ToArray();
            result.arrPshaft                = pd.ArrPshaft.ToArray();
            result.arrQ                     = pd.ArrQ.ToArray();
            result.arrQ_NPSH                = pd.ArrQ_NPSH.ToArray();
            result.arrRPM                   = pd.ArrRPM.ToArray();
            return result;
        }

        private static PumpData PumpData(MineVan.DPGuarantee.PumpData pd)
        {
            var result = new PumpData();
            result.pmAngleParam             = pd.PmAngleParam;
            result.pmDiamInlet              = pd.PmDiamInlet;
            result.pmDiamOutlet             = pd.PmDiamOutlet;
            result.pmDiamPropeller          = pd.PmDiamPropeller;
            result.pmDiamThroughlet         = pd.PmDiamThroughlet;
            result.pmFreq                   = pd.PmFreq;
            result.pmHydraulicTypeAndInstallationType = pd.PmHydraulicTypeAndInstallationType;
            result.pmImpellerModule         = pd.PmImpellerModule;
            result.pmManufacturedBy         = pd.PmManufacturedBy;
            result.pmMaxAngleOrWheelDiam    = pd.PmMaxAngleOrWheelDiam;
            result.pmMinAngleOrWheelDiam    = pd.PmMinAngleOrWheelDiam;
            result.pmNumPhases              = pd.PmNumPhases;
            result.pmNumPoles               = pd.PmNumPoles;
            result.pmNumPropellerBlades     = pd.PmNumPropellerBlades;
            result.pmPressureChar           = pd.PmPressureChar;
            result.pmSalesCode              = pd.PmSalesCode;
            result.pmVersionCode            = pd.PmVersionCode;
            result.pmWheelDiamParam         = pd.PmWheelDiamParam;
            return result;
        }

        /// <summary>
        /// If any part of req is null, its helper throws before anything is sent.
        /// </summary>
        public static DutyPointRequest DutyPointRequest(MineVan.DPGuarantee.DutyPointRequest req)
        {
            var result = new DutyPointRequest();
            result.DutyPointInput = DutyPointData(req.DutyPointInput);
            result.PerfCurveInput = PerformanceData(req.PerfCurveInput);
            result.PumpInput      = PumpData(req.PumpInput);
            return result;
        }
    }
}
