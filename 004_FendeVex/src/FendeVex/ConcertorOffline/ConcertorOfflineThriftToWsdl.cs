/*
 * Converts a thrift-side DutyPointSearchRequest into the service model request, turning each List
 * into an array and copying fields one by one. DutyPointSearchRequest is the only public entry. It
 * walks Questions, and each Question pulls in its configurations, its duty points with their
 * optional system curve, and its fluid. Apart from a null SystemCurve, the nested objects and
 * lists must be present, because a null one throws during the copy.
 */
using System.Collections.Generic;
using System.Linq;

using OService =Jaltelio.Performance.OfflineConcertorService.Model;
using MineVan.IntegratedDrv;

namespace FendeVex.ConcertorOffline
{
    class ConcertorOfflineThriftToWsdl : BasicsThriftToWsdl
    {
        private static OService.Configuration[] ConfigurationListToArray(List<Configuration> list)
        {
            OService.Configuration[] arr = new OService.Configuration[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                arr[i] = new OService.Configuration();
                // Only element 0 of Installation is copied. An empty Installation makes the
                // indexer throw, and anything after the first element is dropped.
                arr[i].Installation = list[i].Installation[0];
                arr[i].ProductConfigurationId = list[i].ProductConfigurationId;
            }
            return arr;
        }

        private static OService.SystemCurve SystemCurve(SystemCurve sc) 
        {
            // A missing system curve stays missing. Once a curve is present, its Coefficients,
            // Flow and Head must all be non-null for ToArray.
            if (sc == null) return null;
            OService.SystemCurve ret = new OService.SystemCurve();
            ret.Coefficients = sc.Coefficients.ToArray();
            ret.Flow = sc.Flow.ToArray();
            ret.Head = sc.Head.ToArray();
            return ret;
        }

        private static OService.DutyPoint[] DutyPointsListToArray(List<DutyPoint> list)
        {
            OService.DutyPoint[] arr = new OService.DutyPoint[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                arr[i] = new OService.DutyPoint();
                arr[i].Flow = list[i].Flow;
                arr[i].StaticHead = list[i].StaticHead;
                arr[i].SystemCurve = SystemCurve(list[i].SystemCurve);
                arr[i].TotalHead = list[i].TotalHead;
            }
            return arr;
        }

        private static OService.Fluid Fluid(Fluid fl)
        {
            // There is no null check here, so a Question without a Fluid throws.
            OService.Fluid ret = new OService.Fluid();
            ret.Concentration = fl.Concentration;
            ret.Density = fl.Density;
            ret.Temperature = fl.Temperature;
            ret.Viscosity = fl.Viscosity;
            return ret;
        }

        private static OService.Question[] QuestionListToArray(List<Question> list)
        {
            OService.Question[] arr = new OService.Question[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                arr[i] = new OService.Question();
                arr[i].Configurations = ConfigurationListToArray(list[i].Configurations);
                arr[i].DutyPoints = DutyPointsListToArray(list[i].DutyPoints);
                arr[i].Fluid = Fluid(list[i].Fluid);
                arr[i].NumberOfPumps = list[i].NumberOfPumps;
                // OperatingShaftPower is copied unguarded and must be non-null, like
                // Configurations and DutyPoints.
                arr[i].OperatingShaftPower = list[i].OperatingShaftPower.ToArray();
                arr[i].PumpCoupling = list[i].PumpCoupling;
            }
            return arr;
        }

        public static OService.DutyPointSearchRequest DutyPointSearchRequest(DutyPointSearchRequest req)
        {
            OService.DutyPointSearchRequest ret = new OService.DutyPointSearchRequest();
            // Questions must be non-null. An empty list yields an empty array.
            ret.Questions = QuestionListToArray(req.Questions);
            return ret;
        }


    }
}
