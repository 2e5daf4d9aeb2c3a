/*
 * Turns Thrift drawing requests into name/value dictionaries for REST calls. Each field is handed
 * to the inherited Append helper together with its property name taken by nameof. Renaming a
 * Thrift property therefore changes the name passed along, and a removed property fails to
 * compile.
 */
using System.Collections.Generic;
using MineVan.DimDrawings;

namespace FendeVex.DimDrawings
{
    internal class ThriftToREST : GenericThriftToREST
    {
        // Service: DimDrawings
        internal static Dictionary<string, string> GetDrawingMetaData(MineVan.DimDrawings.GetDrawingMetaData request)
        {
            // A new dictionary per call, so separate requests never share parameters.
            var parameters = new Dictionary<string, string>();

            // Twenty fields are offered here, mirroring most fields of the metadata response
            // model, including each diameter in both metric and inch form; whether a field lands
            // in the dictionary is up to Append.
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.DrawingNumber));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.ModifiedDate));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.LifecycleState));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.HydraulicEndType));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.InstallationType));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.SalesCode));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.VersionCode));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.PressureCharacteristic));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.DriveUnit));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.InletDiameter_Metric));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.InletDiameter_Inch));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.OutletDiameter_Metric));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.OutletDiameter_Inch));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.SuctionInletDiameter_Metric));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.SuctionInletDiameter_Inch));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.DischargeDiameter_Metric));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.DischargeDiameter_Inch));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.Extra1));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.Extra2));
            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingMetaData.DrawingType));

            return parameters;
        }

        /// <summary>
        /// Builds the parameters for a single-drawing lookup, which passes only the ufid field; its
        /// lower-case name is passed exactly as declared.
        /// </summary>
        internal static Dictionary<string, string> GetDrawingByUfid(MineVan.DimDrawings.GetDrawingByUfid request)
        {
            var parameters = new Dictionary<string, string>();

            Append(parameters, request, nameof(MineVan.DimDrawings.GetDrawingByUfid.ufid));
            return parameters;
        }
    }
}
