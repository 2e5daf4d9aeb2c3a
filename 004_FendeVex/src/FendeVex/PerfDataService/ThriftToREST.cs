/*
 * Turns MineVan.PerfDataService request objects into parameter dictionaries for the REST service.
 * Each method starts a new dictionary and calls the inherited Append once per request field name,
 * in a fixed order. Product requests use the base six names. Configuration requests add two
 * Include flags, and curve and material requests leave out Distinct.
 */
using System.Collections.Generic;

namespace FendeVex.PerfDataService
{
    /// <summary>
    /// Has no state of its own; every method returns a dictionary created for that call.
    /// </summary>
    internal class ThriftToREST: GenericThriftToREST
    {
        /// <summary>
        /// Passes the request itself together with each field name, so the names listed here decide
        /// which request fields reach the parameters.
        /// </summary>
        internal static Dictionary<string, string> GetProductData(MineVan.PerfDataService.GetProductData request)
        {
            var parameters = new Dictionary<string, string>();

            Append(parameters, request, "Fields");
            Append(parameters, request, "Filters");
            Append(parameters, request, "Sorting");
            Append(parameters, request, "Distinct");
            Append(parameters, request, "Page");
            Append(parameters, request, "PageSize");

            return parameters;
        }

        /// <summary>
        /// Uses the same six names as product requests, plus the two Include flags.
        /// </summary>
        internal static Dictionary<string, string> GetProductConfigurationData(MineVan.PerfDataService.GetProductConfigurationData request)
        {
            var parameters = new Dictionary<string, string>();

            Append(parameters, request, "Fields");
            Append(parameters, request, "Filters");
            Append(parameters, request, "Sorting");
            Append(parameters, request, "Distinct");
            Append(parameters, request, "Page");
            Append(parameters, request, "PageSize");
            // These two names appear only for configuration requests.
            Append(parameters, request, "IncludePerformanceCurves");
            Append(parameters, request, "IncludeApplicationPerformance");

            return parameters;
        }

        /// <summary>
        /// Same as product requests, but without Distinct.
        /// </summary>
        internal static Dictionary<string, string> GetCurveData(MineVan.PerfDataService.GetCurveData request)
        {
            var parameters = new Dictionary<string, string>();

            Append(parameters, request, "Fields");
            Append(parameters, request, "Filters");
            Append(parameters, request, "Sorting");
            Append(parameters, request, "Page");
            Append(parameters, request, "PageSize");

            return parameters;
        }

        /// <summary>
        /// Uses the same name list as curve requests.
        /// </summary>
        internal static Dictionary<string, string> GetMaterialData(MineVan.PerfDataService.GetMaterialData request)
        {
            var parameters = new Dictionary<string, string>();

            Append(parameters, request, "Fields");
            Append(parameters, request, "Filters");
            Append(parameters, request, "Sorting");
            Append(parameters, request, "Page");
            Append(parameters, request, "PageSize");

            return parameters;
        }
    }
}
