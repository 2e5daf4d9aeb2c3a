/*
 * Turns HTTP responses from the performance data service into MineVan.PerfDataService result
 * objects. Each of the four *DataAsync methods parses the JSON body into a list of DataModel
 * records. It then builds a header dictionary from the status line, the content headers and the
 * X-Pagination header, and maps the records through the overloaded Convert methods. The Convert
 * family mirrors the model tree: list overloads loop over elements, and element overloads copy
 * fields and recurse into nested lists and objects. Null input gives null output at every level,
 * and each value read through ?? 0 becomes 0 when absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using FendeVex.PerfDataService.DataModel;

namespace FendeVex.PerfDataService
{
    /// <summary>
    /// Has no fields, so calls share no state and each call builds new result objects.
    /// </summary>
    internal class RESTToThrift
    {
        /// <summary>
        /// The response body must be a JSON array of configuration items, and the response must
        /// carry an X-Pagination header. The header dictionary is built only after the body has
        /// been awaited. If the parsed list is null, ConfigurationItems is null too.
        /// </summary>
        internal static async Task<MineVan.PerfDataService.ProductConfigurationData> ProductConfigurationDataAsync(HttpResponseMessage response)
        {
            // This DataModel response object only holds the parsed list until the conversion
            // below; it is never returned.
            var result = new DataModel.ProductConfigurationDataResponse()
            {
                ConfigurationItems = await Json.ParseResponseAsync<List<DataModel.ProductConfigurationDataResponse.ConfigurationItem>>(response),
            };

            return new MineVan.PerfDataService.ProductConfigurationData()
            {
                Header = MakeThriftHeaderFromResponse(response),
                ConfigurationItems = Convert(result.ConfigurationItems),
            };
        }

        /// <summary>
        /// Follows the same flow as ProductConfigurationDataAsync, for a JSON array of performance
        /// curves. Each curve's dimensions and their point lists are copied into new lists.
        /// </summary>
        internal static async Task<MineVan.PerfDataService.CurveData> CurveDataAsync(HttpResponseMessage response)
        {
            var result = new DataModel.CurveDataResponse()
            {
                PerformanceCurves = await Json.ParseResponseAsync<List<DataModel.CurveData.PerformanceCurve>>(response),
            };

            return new MineVan.PerfDataService.CurveData()
            {
                Header = MakeThriftHeaderFromResponse(response),
                PerformanceCurves = Convert(result.PerformanceCurves),
            };
        }

        /// <summary>
        /// Follows the same flow for materials. Each record is copied field by field, so the result
        /// shares no Material objects with the parsed list.
        /// </summary>
        internal static async Task<MineVan.PerfDataService.MaterialData> MaterialDataAsync(HttpResponseMessage response)
        {
            var result = new DataModel.MaterialDataResponse()
            {
                Materials = await Json.ParseResponseAsync<List<DataModel.Material>>(response),
            };

            return new MineVan.PerfDataService.MaterialData()
            {
                Header = MakeThriftHeaderFromResponse(response),
                Materials = Convert(result.Materials),
            };
        }

        /// <summary>
        /// Builds a flat string dictionary of response metadata. StatusCode and StatusDescription
        /// are always present. CharacterSet and ContentEncoding are added only when non-empty, and
        /// the pagination keys only when they appear in the X-Pagination JSON.
        /// </summary>
        internal static Dictionary<string, string> MakeThriftHeaderFromResponse(HttpResponseMessage response)
        {
            string val;
            // StatusCode holds the enum name rather than the number, so 200 becomes "OK".
            // ReasonPhrase may be null, and a Dictionary accepts a null value.
            var header = new Dictionary<string, string>{
                { "StatusCode", response.StatusCode.ToString() },
                { "StatusDescription", response.ReasonPhrase },
            };

            // The ?. guards against a response with no Content-Type header. A content type without
            // a charset also yields null, and that case is skipped.
            val = response.Content.Headers.ContentType?.CharSet; 
            if (!String.IsNullOrEmpty(val))
                header.Add("CharacterSet", val);

            // Only the first listed content coding is kept; a Content-Encoding of "gzip, br" is
            // stored as "gzip".
            val = response.Content.Headers.ContentEncoding?.FirstOrDefault();
            if (!String.IsNullOrEmpty(val))
                header.Add("ContentEncoding", val);

            // GetValues throws InvalidOperationException when the response has no X-Pagination
            // header, so every *DataAsync call requires that header. Its first value must be a
            // JSON object that deserializes into Dictionary<string,string>.
            var Pagination = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(response.Headers.GetValues("X-Pagination").FirstOrDefault());

            // Only these five keys are copied, each under its own name, and any other keys in the
            // JSON are ignored. For example, X-Pagination {"Page":"2","PageSize":"50"} adds Page=2
            // and PageSize=50, and no TotalPages, TotalRecords or NextPageLink.
            if (Pagination.TryGetValue("Page", out val))
                header.Add("Page", val);
            if (Pagination.TryGetValue("TotalPages", out val))
                header.Add("TotalPages", val);
            if (Pagination.TryGetValue("TotalRecords", out val))
                header.Add("TotalRecords", val);
            if (Pagination.TryGetValue("PageSize", out val))
                header.Add("PageSize", val);
            if (Pagination.TryGetValue("NextPageLink", out val))
                header.Add("NextPageLink", val);

            return header;
        }

        /// <summary>
        /// Follows the same flow for products. The product Convert moves the model's LastUpdated
        /// into the result's LastUpdate.
        /// </summary>
        internal static async Task<MineVan.PerfDataService.ProductData> ProductDataAsync(HttpResponseMessage response)
        {
            var result = new ProductDataResponse
            {
                Products = await Json.ParseResponseAsync<List<DataModel.ProductDataResponse.Product>>(response),
            };

            return new MineVan.PerfDataService.ProductData()
            {
                Header = MakeThriftHeaderFromResponse(response),
                Products = Convert(result.Products),
            };
        }

        #region Converting functions

        /// <summary>
        /// All list overloads of Convert have this shape. A null list stays null rather than
        /// becoming an empty list. Each element, null ones included, goes through the element
        /// overload, so a null entry stays a null entry and the order and count are kept.
        /// </summary>
        static List<MineVan.PerfDataService.ConfigurationItem> Convert(List<DataModel.ProductConfigurationDataResponse.ConfigurationItem> data)
        {
            // Callers downstream must handle a null list as well as an empty one.
            if (data == null)
                return null;

            var result = new List<MineVan.PerfDataService.ConfigurationItem>();

            foreach (var item in data)
                result.Add(Convert(item));

            return result;
        }

        /// <summary>
        /// Copies one configuration item and recurses into approvals, product, application
        /// performance, limits and metadata through the matching overloads. Values read with ?? 0
        /// turn a missing number into 0, so an absent value and a real 0 look the same afterwards.
        /// All other fields are copied as they are.
        /// </summary>
        static MineVan.PerfDataService.ConfigurationItem Convert(DataModel.ProductConfigurationDataResponse.ConfigurationItem data)
        {
            if (data == null) return null;

            return new MineVan.PerfDataService.ConfigurationItem()
            {
                ImpellerMaterialStdNo = data.ImpellerMaterialStdNo,
                StatorCoverMaterialStdNo = data.StatorCoverMaterialStdNo,
                VoluteMaterialStdNo = data.VoluteMaterialStdNo,
                Approvals = Convert(data.Approvals),
                ConfigurationId = data.ConfigurationId,
                ProductId = data.ProductId,
                Issue = data.Issue ?? 0,
                Status = data.Status ?? 0,
                ValidFrom = data.ValidFrom,
                ValidThru = data.ValidThru,
                SalesStatus = data.SalesStatus,
                Product = Convert(data.Product),
                SalesCodeDriveUnit = data.SalesCodeDriveUnit,
                BallFreePassage = data.BallFreePassage ?? 0,
                ColumnDiameter = data.ColumnDiameter ?? 0,
                ConfigurationWeight = data.ConfigurationWeight ?? 0,
                OutletDiameter = data.OutletDiameter ?? 0,
                Frequency = data.Frequency ?? 0,
                GearboxModule = data.GearboxModule,
                GearboxRatio = data.GearboxRatio ?? 0,
                HydraulicEndType = data.HydraulicEndType,
                ImpellerModule = data.ImpellerModule,
                InletDiameter = data.InletDiameter ?? 0,
                InstallationWeight = data.InstallationWeight ?? 0,
                InstallIControls = data.InstallIControls,
                InstallationType = data.InstallationType,
                InsulationClass = data.InsulationClass,
                MotorDenomination = data.MotorDenomination,
                MotorModule = data.MotorModule,
                NumberOfBladesVanes = data.NumberOfBladesVanes ?? 0,
                NumberOfPhases = data.NumberOfPhases ?? 0,
                NumberOfPoles = data.NumberOfPoles ?? 0,
                PressureCharacteristic = data.PressureCharacteristic,
                PdbConfigurationId = data.PdbConfigurationId ?? 0,
                SealModule = data.SealModule,
                SealTorque = data.SealTorque ?? 0,
                VoluteModule = data.VoluteModule,
                SettingsModule = data.SettingsModule,
                Created = data.Created,
                LastUpdate = data.LastUpdate,
                ApplicationPerformance = Convert(data.ApplicationPerformance),
                ConfigurationLimits = Convert(data.ConfigurationLimits),
                ConfigurationMetaData = Convert(data.ConfigurationMetaData),
            };
        }

        /// <summary>
        /// Only the sales code and version code are carried for the nested product.
        /// </summary>
        static MineVan.PerfDataService.ConfigProduct Convert(DataModel.ProductConfigurationDataResponse.ConfigProduct data)
        {
            if (data == null) return null;

            return new MineVan.PerfDataService.ConfigProduct()
            {
                SalesCode = data.SalesCode,
                VersionCode = data.VersionCode,
            };
        }

        /// <summary>
        /// Copies the metadata fields by name, with no conversion and no defaults.
        /// </summary>
        static MineVan.PerfDataService.ConfigurationMetaData Convert(DataModel.ProductConfigurationDataResponse.ConfigurationMetaData data)
        {
            if (data == null) return null;

            return new MineVan.PerfDataService.ConfigurationMetaData()
            {
                Propeller_Design = data.Propeller_Design,
                Shaft_Distance = data.Shaft_Distance,
                Gravity_Distance = data.Gravity_Distance,
                No_Load_Current = data.No_Load_Current,
                Frequency_VFD_out = data.Frequency_VFD_out,
                VortexPossible = data.VortexPossible,
                Speed = data.Speed,
                Current_rated_at_max_voltage = data.Current_rated_at_max_voltage,
                Current_rated_at_min_voltage = data.Current_rated_at_min_voltage,
                IS_SET_POWER_PRODUCT = data.IS_SET_POWER_PRODUCT,
            };
        }

        static List<MineVan.PerfDataService.ApplicationPerformance> Convert(List<DataModel.ProductConfigurationDataResponse.ApplicationPerformance> data)
        {
            if (data == null)
                return null;

            var result = new List<MineVan.PerfDataService.ApplicationPerformance>();

            foreach (var item in data)
                result.Add(Convert(item));

            return result;
        }

        static List<MineVan.PerfDataService.Limits> Convert(List<DataModel.ProductConfigurationDataResponse.Limits> data)
        {
            if (data == null)
                return null;

            var result = new List<MineVan.PerfDataService.Limits>();

            foreach (var item in data)
                result.Add(Convert(item));

            return result;
        }

        /// <summary>
        /// The overload used by CurveDataAsync; each curve goes through the single-curve Convert
        /// below.
        /// </summary>
        static List<MineVan.PerfDataService.PerformanceCurve> Convert(List<CurveData.PerformanceCurve> data)
        {
            if (data == null)
                return null;

            var result = new List<MineVan.PerfDataService.PerformanceCurve>();

            foreach (var item in data)
                result.Add(Convert(item));

            return result;
        }

        /// <summary>
        /// The overload used by MaterialDataAsync.
        /// </summary>
        static List<MineVan.PerfDataService.Material> Convert(List<DataModel.Material> data)
        {
            if (data == null)
                return null;

            var result = new List<MineVan.PerfDataService.Material>();

            foreach (var item in data)
                result.Add(Convert(item));

            return result;
        }

        /// <summary>
        /// A straight field-for-field copy; every value is a string, so nothing falls back to a
        /// default.
        /// </summary>
        static MineVan.PerfDataService.Material Convert(DataModel.Material data)
        {
            if (data == null) return null;

            return new MineVan.PerfDataService.Material()
            {
                MaterialStdNo = data.MaterialStdNo,
                Denomination = data.Denomination,
                MaterialNote = data.MaterialNote,
                SmsStd = data.SmsStd,
                DinStd = data.DinStd,
                IsoStd = data.IsoStd,
                AnsiStd = data.AnsiStd,
                BsStd = data.BsStd,
                JisStd = data.JisStd,
                NfStd = data.NfStd,
                EnStd = data.EnStd,
                Created = data.Created,
                LastUpdate = data.LastUpdate,
                ValidFrom = data.ValidFrom,
                ValidThru = data.ValidThru,
                QuillID = data.QuillID,
            };
        }

        static MineVan.PerfDataService.PerformanceCurve Convert(CurveData.PerformanceCurve data)
        {
            if (data == null) return null;

            // Scalars are copied directly, and Dimensions recurses through the dimension list
            // overload.
            return new MineVan.PerfDataService.PerformanceCurve()
            {
                CurveId = data.CurveId,
                CurveName = data.CurveName,
                CurveType = data.CurveType,
                CurveTypeDescription = data.CurveTypeDescription,
                Dimensions = Convert(data.Dimensions),
            };
        }

        static List<MineVan.PerfDataService.CurveDimension> Convert(List<CurveData.CurveDimension> data)
        {
            if (data == null)
                return null;

            var result = new List<MineVan.PerfDataService.CurveDimension>();

            foreach (var item in data)
                result.Add(Convert(item));

            return result;
        }

        /// <summary>
        /// Copies one curve dimension.
        /// </summary>
        static MineVan.PerfDataService.CurveDimension Convert(CurveData.CurveDimension data)
        {
            if (data == null) return null;

            // The model's DimensionID lands in DimensionId on the result, and Points goes through
            // the double-list copy.
            return new MineVan.PerfDataService.CurveDimension()
            {
                DimensionId = data.DimensionID,
                Description = data.Description,
                Points = Convert(data.Points),
            };
        }

        /// <summary>
        /// Copies the values into a new list, so later changes to either list don't reach the
        /// other. Null stays null and an empty list stays empty.
        /// </summary>
        static List<double> Convert(List<double> data)
        {
            if (data == null)
                return null;

            var result = new List<double>();

            foreach (var item in data)
                result.Add(item);

            return result;
        }

        /// <summary>
        /// Builds a new list whose string references are shared with the input, which is harmless
        /// because strings cannot be changed. Null stays null.
        /// </summary>
        static List<string> Convert(List<string> data)
        {
            if (data == null)
                return null;

            var result = new List<string>();

            foreach (var item in data)
                result.Add(item);

            return result;
        }

        /// <summary>
        /// Copies one application performance record. Each value read with ?? 0 becomes 0 when
        /// absent, so a missing Efficiency50 reads as 0 rather than unknown. The limits and curves
        /// lists go through their list overloads.
        /// </summary>
        static MineVan.PerfDataService.ApplicationPerformance Convert(DataModel.ProductConfigurationDataResponse.ApplicationPerformance data)
        {
            if (data == null) return null;

            return new MineVan.PerfDataService.ApplicationPerformance()
            {
                ConfigurationId = data.ConfigurationId,
                Created = data.Created,
                LastUpdate = data.LastUpdate,
                PerformanceId = data.PerformanceId,
                RatingIssue = data.RatingIssue ?? 0,
                RatingStatus = data.RatingStatus ?? 0,
                AsyCoupling = data.AsyCoupling,
                AsyRatedCurrent = data.AsyRatedCurrent ?? 0,
                AsyVoltage = data.AsyVoltage ?? 0,
                BepFlow = data.BepFlow ?? 0,
                BepHead = data.BepHead ?? 0,
                DutyClass = data.DutyClass,
                Efficiency100 = data.Efficiency100 ?? 0,
                Efficiency75 = data.Efficiency75 ?? 0,
                Efficiency50 = data.Efficiency50 ?? 0,
                EfficiencyClass = data.EfficiencyClass,
                ImpellerAngle = data.ImpellerAngle ?? 0,
                ImpellerDiameter = data.ImpellerDiameter ?? 0,
                LockedRotorCode = data.LockedRotorCode,
                MotorRatedSpeed = data.MotorRatedSpeed ?? 0,
                MotorVariantIssue = data.MotorVariantIssue ?? 0,
                PowerFactor100 = data.PowerFactor100 ?? 0,
                PowerFactor50 = data.PowerFactor50 ?? 0,
                PowerFactor75 = data.PowerFactor75 ?? 0,
                Speed100 = data.Speed100 ?? 0,
                Speed50 = data.Speed50 ?? 0,
                Speed75 = data.Speed75 ?? 0,
                PropellerCode = data.PropellerCode,
                PropellerSpeed = data.PropellerSpeed ?? 0,
                RatedInputPowerKw = data.RatedInputPowerKw ?? 0,
                RatedMotorOutputPowerHp = data.RatedMotorOutputPowerHp ?? 0,
                RatedMotorOutputPowerKw = data.RatedMotorOutputPowerKw ?? 0,
                RatedVfdOutputPowerKw = data.RatedVfdOutputPowerKw ?? 0,
                StartCurrent = data.StartCurrent ?? 0,
                StartMaxNo = data.StartMaxNo ?? 0,
                StartCurrentRatio = data.StartCurrentRatio ?? 0,
                StatorVariant = data.StatorVariant,
                Temperature = data.Temperature ?? 0,
                ImpellerInertia = data.ImpellerInertia ?? 0,
                MotorInertia = data.MotorInertia ?? 0,
                PerformanceLimits = Convert(data.PerformanceLimits),
                PerformanceCurves = Convert(data.PerformanceCurves),
            };
        }

        static MineVan.PerfDataService.Limits Convert(DataModel.ProductConfigurationDataResponse.Limits data)
        {
            if (data == null) return null;

            // MinValue and MaxValue fall back to 0, so a limit sent with neither bound reads as a
            // range from 0 to 0.
            return new MineVan.PerfDataService.Limits()
            {
                PerformanceId = data.PerformanceId,
                MinValue = data.MinValue ?? 0,
                MaxValue = data.MaxValue ?? 0,
                TypeName = data.TypeName,
            };
        }

        /// <summary>
        /// The overload used by ProductDataAsync.
        /// </summary>
        static List<MineVan.PerfDataService.Product> Convert(List<DataModel.ProductDataResponse.Product> data)
        {
            if (data == null)
                return null;

            var result = new List<MineVan.PerfDataService.Product>();

            foreach (var item in data)
                result.Add(Convert(item));

            return result;
        }

        static MineVan.PerfDataService.Product Convert(DataModel.ProductDataResponse.Product data)
        {
            if (data == null) return null;

            // The model's LastUpdated maps to LastUpdate on the result. All other fields keep
            // their names and are copied with no defaults.
            return new MineVan.PerfDataService.Product()
            {
                ProductID = data.ProductID,
                Status = data.Status,
                ValidThru = data.ValidThru,
                ValidFrom = data.ValidFrom,
                VersionCode = data.VersionCode,
                Denomination = data.Denomination,
                BrandName = data.BrandName,
                SalesCode = data.SalesCode,
                Created = data.Created,
                LastUpdate = data.LastUpdated,
                IsExplosionProof = data.IsExplosionProof,
            };
        }

        #endregion
    }
}
