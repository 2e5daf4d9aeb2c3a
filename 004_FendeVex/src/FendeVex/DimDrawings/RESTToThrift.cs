/*
 * Parses drawings REST responses into the Thrift drawing types. The two entry points await
 * Json.ParseResponseAsync for the response model. They then walk it through overloaded Convert
 * methods, one per model type, which copy fields and rename a few. Every Convert returns null for
 * null input, so missing sections of the JSON come through as null rather than as empty objects or
 * lists.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace FendeVex.DimDrawings
{
    internal class RESTToThrift
    {
        internal static async Task<MineVan.DimDrawings.DrawingMetaData> DrawingMetaDataAsync(HttpResponseMessage response)
        {
            var model  = await Json.ParseResponseAsync<DataModel.DrawingMetaDataResponse>(response);
            var retval = new MineVan.DimDrawings.DrawingMetaData();
            // A body without a Drawings section gives a result whose Drawings is null.
            retval.Drawings = Convert(model.Drawings);
            return retval;

        }

        internal static async Task<MineVan.DimDrawings.SingleDrawing> DrawingByUfidAsync(HttpResponseMessage response)
        {
            var model  = await Json.ParseResponseAsync<DataModel.GetDrawingsByUfidResponse>(response);
            var retval = new MineVan.DimDrawings.SingleDrawing();
            // Same pattern for the single-drawing result: a missing Drawing section yields Drawing
            // null.
            retval.Drawing = Convert(model.Drawing);
            return retval;
        }


        /// <summary>
        /// Converts the single-drawing body; ufid keeps its value under the Thrift name Ufid.
        /// </summary>
        private static MineVan.DimDrawings.InlineModel Convert(DataModel.GetDrawingsByUfidResponse.InlineModel data)
        {
            if (null == data) return null;
            var retval = new MineVan.DimDrawings.InlineModel();
            retval.DrawingNumber = data.DrawingNumber;
            retval.Ufid = data.ufid;
            retval.Files = Convert(data.File);
            return retval;

        }
        private static List<MineVan.DimDrawings.FileInfo> Convert(List<DataModel.GetDrawingsByUfidResponse.FileInfo> data)
        {
            if (null == data) return null;
            var retval = new List<MineVan.DimDrawings.FileInfo>();
            // Null elements stay in the list as null entries, since the element Convert returns
            // null for them; for example, [a, null] converts to [a', null].
            foreach (var d in data) retval.Add(Convert(d));
            return retval;
        }
        private static MineVan.DimDrawings.FileInfo Convert(DataModel.GetDrawingsByUfidResponse.FileInfo data)
        {
            if (null == data) return null;
            var retval = new MineVan.DimDrawings.FileInfo();
            retval.FileName = data.FileName;
            retval.DrawingType = data.DrawingType;
            // Unit is renamed UnitSystem on the Thrift side.
            retval.UnitSystem = data.Unit;
            retval.FileFormat = data.FileFormat;
            retval.DocumentIssueType = data.DocumentIssueType;
            retval.FileURL = data.FileURL.CDataSection;
            // We may have Drawing_Type instead of DrawingType
            if (string.IsNullOrEmpty(retval.DrawingType))
                retval.DrawingType = data.Drawing_Type;
            // By here DrawingType holds the DrawingType key if it is non-empty, otherwise
            // Drawing_Type; for example, "" and "X" give "X", while "A" and "X" give "A".
            return retval;
        } 


        /// <summary>
        /// Converts the metadata container; its Drawing list goes through the list overload below.
        /// </summary>
        private static MineVan.DimDrawings.DrawingsContainer Convert(DataModel.DrawingMetaDataResponse.DrawingsContainer data)
        {
            if (null == data) return null;
            var retval = new MineVan.DimDrawings.DrawingsContainer();
            retval.Drawing = Convert(data.Drawing);
            return retval;
        }

        private static List<MineVan.DimDrawings.Drawing> Convert(List<DataModel.DrawingMetaDataResponse.Drawing> data)
        {
            if (null == data) return null;
            var retval = new List<MineVan.DimDrawings.Drawing>();
            // Same per-element rule as the file list: null drawings stay as null entries.
            foreach (var d in data) retval.Add(Convert(d));
            return retval;
        }

        private static MineVan.DimDrawings.Drawing Convert(DataModel.DrawingMetaDataResponse.Drawing data)
        {
            if (null == data) return null;
            var retval = new MineVan.DimDrawings.Drawing();
            retval.Ufid = data.Ufid;
            retval.DrawingNumber = data.DrawingNumber;
            retval.SalesIDs = Convert(data.SalesIDs);
            retval.SalesCode = data.SalesCode;
            // VersionCodes, PressureCharacteristics and DriveUnits go through the string-list
            // Convert, which hands back the same list instance instead of building a new one.
            retval.VersionCodes = Convert(data.VersionCodes);
            retval.PressureCharacteristics = Convert(data.PressureCharacteristics);
            retval.InletDiameter_Inch = data.InletDiameter_Inch;
            retval.InletDiameter_Metric = data.InletDiameter_Metric;
            retval.SuctionInletDiameter_Inch = data.SuctionInletDiameter_Inch;
            retval.SuctionInletDiameter_Metric = data.SuctionInletDiameter_Metric;
            retval.OutletDiameter_Inch = data.OutletDiameter_Inch;
            retval.OutletDiameter_Metric = data.OutletDiameter_Metric;
            retval.DischargeDiameter_Inch = data.DischargeDiameter_Inch;
            retval.DischargeDiameter_Metric = data.DischargeDiameter_Metric;
            retval.DriveUnits = Convert(data.DriveUnits);
            retval.Extra1 = data.Extra1;
            retval.Extra2 = data.Extra2;
            retval.DrawingType = data.DrawingType;
            retval.LifecycleState = data.LifecycleState;
            retval.ModifiedDate = data.ModifiedDate;
            retval.Issue = data.Issue;
            return retval;
        }

        /// <summary>
        /// Unlike the other overloads there is no null check because none is needed: null in gives
        /// null out, and the list object is shared between the parsed model and the result.
        /// </summary>
        private static List<string> Convert(List<string> data)
        {
            return data; // Direct copy
        }

        private static List<MineVan.DimDrawings.SalesIDs> Convert(List<DataModel.DrawingMetaDataResponse.SalesIDs> data)
        {
            if (null == data) return null;
            var retval = new List<MineVan.DimDrawings.SalesIDs>();
            foreach (var d in data) retval.Add(Convert(d));
            return retval;
        }

        private static MineVan.DimDrawings.SalesIDs Convert(DataModel.DrawingMetaDataResponse.SalesIDs data)
        {
            if (null == data) return null;
            var retval = new MineVan.DimDrawings.SalesIDs();
            // Upper-case JSON names are renamed here: SALES_ID to SalesID, HYD_TYPE to
            // HydraulicEndType, INST_TYPE to InstallationType.
            retval.SalesID = data.SALES_ID;
            retval.HydraulicEndType = data.HYD_TYPE;
            retval.InstallationType = data.INST_TYPE;
            return retval;
        }
    }
}
