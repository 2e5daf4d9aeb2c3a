/*
 * Turns Thrift request objects into JSON strings for the Teldavia REST pump service. Each
 * public-facing method builds the matching DataModel request object, fills it through the Convert
 * overloads, and serializes it last with Json.Serialize, so any conversion error stops the call
 * before JSON is produced. The unit overloads share one pattern: a value is paired with the name
 * of its unit code, a null value gives null, and a code not in the switch throws
 * FendeVexException. The methods are static and keep no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Thrift;
using FendeVex;
using TeldaviaDataModel = FendeVex.TeldaviaREST.DataModel;

namespace FendeVex.TeldaviaREST
{
    /// <summary>
    /// Convert thrift input to JSON output.
    /// </summary>
    internal class ThriftToREST
    {

        #region Parameter conversion - thrift data types to JSON data types

        #region units

        /// <summary>
        /// Maps a temperature to the wire's value-and-unit pair. The number is copied as is and
        /// never converted between units; only the unit enum member becomes its text name. For
        /// example, Value 20 with degC gives value 20 and unit "degC". A null input returns null,
        /// so optional temperatures stay unset instead of failing.
        /// </summary>
        internal static TeldaviaDataModel.ValueAndUnit Convert( MineVan.TeldaviaREST.TemperatureValue request )
        {
            if (request == null) return null;
            string unit;
            // A C# enum variable can hold any integer, not just its named members. The default
            // branch therefore catches values that arrive outside the four listed units.
            switch ( request.UnitCode )
            {
                case MineVan.TeldaviaREST.TemperatureUnits.degF:
                    unit = "degF";
                    break;
                case MineVan.TeldaviaREST.TemperatureUnits.degR:
                    unit = "degR";
                    break;
                case MineVan.TeldaviaREST.TemperatureUnits.degC:
                    unit = "degC";
                    break;
                case MineVan.TeldaviaREST.TemperatureUnits.degK:
                    unit = "degK";
                    break;
                default:
                    // Throwing here, rather than sending an empty unit, keeps a request with an
                    // unknown unit from reaching the REST service.
                    throw new MineVan.FendeVexException() { Msg = "Unknown temperature unit" };
            }
            return new TeldaviaDataModel.ValueAndUnit() { value = request.Value, unit = unit };
        }

        /// <summary>
        /// Same pattern as the temperature overload, for viscosity. The overload is chosen at
        /// compile time from the argument's declared type, so each Thrift value type must have its
        /// own Convert.
        /// </summary>
        internal static TeldaviaDataModel.ValueAndUnit Convert( MineVan.TeldaviaREST.ViscosityValue request )
        {
            if (request == null) return null;
            string unit;
            switch ( request.UnitCode )
            {
                case MineVan.TeldaviaREST.ViscosityUnits.CP:
                    unit = "CP";
                    break;
                case MineVan.TeldaviaREST.ViscosityUnits.CST:
                    unit = "CST";
                    break;
                case MineVan.TeldaviaREST.ViscosityUnits.PAS:
                    unit = "PAS";
                    break;
                case MineVan.TeldaviaREST.ViscosityUnits.POISE:
                    unit = "POISE";
                    break;
                // Any viscosity code other than CP, CST, PAS or POISE ends here and aborts the
                // whole request conversion.
                default:
                    throw new MineVan.FendeVexException() { Msg = "Unknown viscosity unit" };
            }
            return new TeldaviaDataModel.ValueAndUnit() { value = request.Value, unit = unit };
        }

        /// <summary>
        /// Pressure version of the value-and-unit mapping. The wire text is exactly the enum member
        /// name, for example PressureUnits.IN_MERCURY becomes "IN_MERCURY". Renaming a member on
        /// either side therefore needs a matching change to its case here.
        /// </summary>
        internal static TeldaviaDataModel.ValueAndUnit Convert( MineVan.TeldaviaREST.PressureValue request )
        {
            if (request == null) return null;
            string unit;
            switch ( request.UnitCode )
            {
                case MineVan.TeldaviaREST.PressureUnits.PSI:
                    unit = "PSI";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.KPA:
                    unit = "KPA";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.BARS:
                    unit = "BARS";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.IN_WATER:
                    unit = "IN_WATER";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.IN_MERCURY:
                    unit = "IN_MERCURY";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.MM_WATER:
                    unit = "MM_WATER";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.MM_MERCURY:
                    unit = "MM_MERCURY";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.PA:
                    unit = "PA";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.FT_FLUID:
                    unit = "FT_FLUID";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.M_FLUID:
                    unit = "M_FLUID";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.IN_FLUID:
                    unit = "IN_FLUID";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.MM_FLUID:
                    unit = "MM_FLUID";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.FT_WATER:
                    unit = "FT_WATER";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.M_WATER:
                    unit = "M_WATER";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.MPA:
                    unit = "MPA";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.ATM:
                    unit = "ATM";
                    break;
                case MineVan.TeldaviaREST.PressureUnits.MBAR:
                    unit = "MBAR";
                    break;
                // Only the seventeen pressure codes listed above are accepted. Anything else
                // throws.
                default:
                    throw new MineVan.FendeVexException() { Msg = "Unknown pressure unit" };
            }
            return new TeldaviaDataModel.ValueAndUnit() { value = request.Value, unit = unit };
        }

        /// <summary>
        /// Density version of the mapping. Like the temperature, viscosity and pressure overloads,
        /// it is internal, so other classes in the assembly can call it directly. The length and
        /// flow overloads below are private.
        /// </summary>
        internal static TeldaviaDataModel.ValueAndUnit Convert( MineVan.TeldaviaREST.DensityValue request )
        {
            if (request == null) return null;
            string unit;
            switch ( request.UnitCode )
            {
                case MineVan.TeldaviaREST.DensityUnits.LBFT3:
                    unit = "LBFT3";
                    break;
                case MineVan.TeldaviaREST.DensityUnits.KGM3:
                    unit = "KGM3";
                    break;
                case MineVan.TeldaviaREST.DensityUnits.SG:
                    unit = "SG";
                    break;
                case MineVan.TeldaviaREST.DensityUnits.GCM3:
                    unit = "GCM3";
                    break;
                // The exception text is the only thing that tells the caller which of the unit
                // kinds was rejected.
                default:
                    throw new MineVan.FendeVexException() { Msg = "Unknown density unit" };
            }
            return new TeldaviaDataModel.ValueAndUnit() { value = request.Value, unit = unit };
        }

        /// <summary>
        /// Length version of the mapping, reachable only from inside this class. A null input
        /// returns null, so an absent length leaves its JSON field unset.
        /// </summary>
        private static TeldaviaDataModel.ValueAndUnit Convert( MineVan.TeldaviaREST.LengthValue request )
        {
            if (request == null) return null;
            string unit;
            switch ( request.UnitCode )
            {
                case MineVan.TeldaviaREST.LengthUnits.METER:
                    unit = "METER";
                    break;
                case MineVan.TeldaviaREST.LengthUnits.KMETER:
                    unit = "KMETER";
                    break;
                case MineVan.TeldaviaREST.LengthUnits.CMETER:
                    unit = "CMETER";
                    break;
                case MineVan.TeldaviaREST.LengthUnits.MMETER:
                    unit = "MMETER";
                    break;
                case MineVan.TeldaviaREST.LengthUnits.INCH:
                    unit = "INCH";
                    break;
                case MineVan.TeldaviaREST.LengthUnits.FOOT:
                    unit = "FOOT";
                    break;
                case MineVan.TeldaviaREST.LengthUnits.YARD:
                    unit = "YARD";
                    break;
                case MineVan.TeldaviaREST.LengthUnits.MILE:
                    unit = "MILE";
                    break;
                // The error text says head, so a length that fails here reports a head unit even
                // if the value was not a head.
                default:
                    throw new MineVan.FendeVexException() { Msg = "Unknown head unit" };
            }
            return new TeldaviaDataModel.ValueAndUnit() { value = request.Value, unit = unit };

        }

        /// <summary>
        /// Flow version of the mapping, with the longest list of accepted codes: volumetric, mass
        /// and standard-volume rates. For example, Value 500 with USGPM becomes value 500 and unit
        /// "USGPM". No rate is rescaled.
        /// </summary>
        private static TeldaviaDataModel.ValueAndUnit Convert( MineVan.TeldaviaREST.FlowValue request )
        {
            if (request == null) return null;
            string unit;
            switch ( request.UnitCode )
            {
                case MineVan.TeldaviaREST.FlowUnits.USGPM:
                    unit = "USGPM";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.MGD:
                    unit = "MGD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.CFM:
                    unit = "CFM";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.CFS:
                    unit = "CFS";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.BPH:
                    unit = "BPH";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.M3HR:
                    unit = "M3HR";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.M3S:
                    unit = "M3S";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.LPM:
                    unit = "LPM";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.LS:
                    unit = "LS";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.BPD:
                    unit = "BPD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.M3PD:
                    unit = "M3PD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.IGPM:
                    unit = "IGPM";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.M3MIN:
                    unit = "M3MIN";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.GPS:
                    unit = "GPS";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.GPH:
                    unit = "GPH";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.GPD:
                    unit = "GPD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.CFH:
                    unit = "CFH";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.CFD:
                    unit = "CFD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.LPH:
                    unit = "LPH";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.LBHR:
                    unit = "LBHR";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.LBSEC:
                    unit = "LBSEC";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.LBMIN:
                    unit = "LBMIN";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.MLBHR:
                    unit = "MLBHR";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.KGHR:
                    unit = "KGHR";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.KGSEC:
                    unit = "KGSEC";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.KGMIN:
                    unit = "KGMIN";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.GGHR:
                    unit = "GGHR";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.KGPD:
                    unit = "KGPD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.LBPD:
                    unit = "LBPD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.TONPH:
                    unit = "TONPH";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.TONPD:
                    unit = "TONPD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.MTONPH:
                    unit = "MTONPH";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.MTONPD:
                    unit = "MTONPD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SCFH:
                    unit = "SCFH";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SCFS:
                    unit = "SCFS";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SCFM:
                    unit = "SCFM";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SM3HR:
                    unit = "SM3HR";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SM3S:
                    unit = "SM3S";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SM3MIN:
                    unit = "SM3MIN";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SCFD:
                    unit = "SCFD";
                    break;
                case MineVan.TeldaviaREST.FlowUnits.SM3D:
                    unit = "SM3D";
                    break;
                // A flow code missing from this list throws, even when the REST service itself
                // would accept that unit.
                default:
                    throw new MineVan.FendeVexException() { Msg = "Unknown flow unit" };
            }
            return new TeldaviaDataModel.ValueAndUnit() { value = request.Value, unit = unit };
        }

        /// <summary>
        /// Maps the unit system to the measure_system text. There is no null check because the enum
        /// is a value type.
        /// </summary>
        private static string Convert( MineVan.TeldaviaREST.UnitSystem request )
        {
            // Only US is mapped. Every other value, including any other named member, falls out of
            // the switch and reaches the throw below.
            switch ( request )
            {
                case MineVan.TeldaviaREST.UnitSystem.US:
                    return "US";
            }
            throw new MineVan.FendeVexException() { Msg = "Unknown unit system" };
        }

        #endregion


        /// <summary>
        /// Flattens Thrift chart settings into the graph request's alternate_views object. A null
        /// input returns null, so the graph is requested without alternate views.
        /// </summary>
        private static TeldaviaDataModel.GetGraphAlternateViews Convert( MineVan.TeldaviaREST.AlternateViews request )
        {
            if (request == null) return null;

            var result = new TeldaviaDataModel.GetGraphAlternateViews();
            // The pump count is always copied, even when the lists and option set below are
            // absent.
            result.pump_count = request.PumpCount;
            // Several view types are joined into one string. For example, entries A and B become
            // "A or B". A null list leaves type unset, while an empty list gives an empty string.
            if (request.ViewTypes != null) result.type = string.Join( " or ", request.ViewTypes );
            // Speeds are joined without spaces. For example, entries 1750 and 3500 become
            // "1750,3500".
            if (request.Speeds != null ) result.speeds = string.Join( ",", request.Speeds );
            // The option set is read once. Each chart option below becomes its own boolean, true
            // only if that option is in the set.
            Thrift.Collections.THashSet<MineVan.TeldaviaREST.ChartOpts> opts = request.OptionsAndParts;
            // The null test comes first and short-circuits, so a missing option set sets every
            // flag to false instead of throwing.
            result.parallel = ( opts != null ) && ( opts.Contains( MineVan.TeldaviaREST.ChartOpts.Parallel ) );
            result.npsh_r = ( opts != null ) && ( opts.Contains( MineVan.TeldaviaREST.ChartOpts.Npsh_r ) );
            result.src = ( opts != null ) && ( opts.Contains( MineVan.TeldaviaREST.ChartOpts.Src ) );
            result.auto_src = ( opts != null ) && ( opts.Contains( MineVan.TeldaviaREST.ChartOpts.Auto_src ) );
            result.design_point = ( opts != null ) && ( opts.Contains( MineVan.TeldaviaREST.ChartOpts.Design_point ) );
            result.efficiency = ( opts != null ) && ( opts.Contains( MineVan.TeldaviaREST.ChartOpts.Efficiency ) );
            result.power = ( opts != null ) && ( opts.Contains( MineVan.TeldaviaREST.ChartOpts.Power ) );
            return result;
        }

        /// <summary>
        /// Convert GetPumpCatalogs Thrift request to wire
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal static string GetPumpCatalogs( MineVan.TeldaviaREST.GetPumpCatalogs request )
        {
            // The contents of the request are never read. The catalog listing call always sends
            // the same empty request object.
            var alrezo_args = new TeldaviaDataModel.GetPumpCatalogs();
            return Json.Serialize( alrezo_args );
        }

        /// <summary>
        /// Builds the custom fluid definition. The fluid name is copied, and each physical property
        /// goes through its unit overload.
        /// </summary>
        internal static string SetCustomTableFluid( MineVan.TeldaviaREST.SetCustomTableFluid request )
        {
            var result = new TeldaviaDataModel.SetCustomTableFluid();
            result.fluid_name = request.FluidName;
            // A property left null in the Thrift request stays null here. An unknown unit on any
            // property throws before serialization, so no partial fluid is sent.
            result.temperature = Convert( request.Temperature );
            result.viscosity = Convert( request.Viscosity );
            result.pressure = Convert( request.Pressure );
            result.density = Convert( request.Density );
            return Json.Serialize( result );
        }

        /// <summary>
        /// Builds the pump search request: a design point, the fluid state to use, the catalogs to
        /// search, and the measure system.
        /// </summary>
        internal static string GetPumps( MineVan.TeldaviaREST.GetPumps request )
        {
            var result = new TeldaviaDataModel.GetPumps();
            //// Design Point variables - thrift input to JSON call Wire format

            result.design_point = new TeldaviaDataModel.DesignPoint
            {
                flow = Convert( request.DesignFlow ),
                head = Convert( request.DesignHead ),
                options = new TeldaviaDataModel.DesignPointOptions
                {
                    static_head = Convert( request.StaticHead )
                }
            };

            // The fluid state id is passed straight through. The REST service is expected to
            // resolve it, for example to a fluid created through SetCustomTableFluid.
            result.fluid_state_id = request.FluidStateID;
            // Copies the catalog ids into a new List. The List constructor throws
            // ArgumentNullException if CatalogIDs is null, so the request must carry a catalog
            // collection, even an empty one.
            result.catalog_ids = new List<int>( request.CatalogIDs );
            // Any unit system other than US throws here, so pump searches only work in the US
            // system.
            result.measure_system = Convert( request.UnitSystem );
            return Json.Serialize( result );
        }

        /// <summary>
        /// Convert GetGraph Thrift request to wire
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal static string GetGraph( MineVan.TeldaviaREST.GetGraph request )
        {
            // The list id and pump state id pick a pump from an earlier search result. Width and
            // height are copied unchecked, so zero or negative sizes go to the service as is.
            var result = new TeldaviaDataModel.GetGraph
            {
                list_id = request.ListID,
                pump_state_id = request.Pump_state_id,
                width = request.Width,
                height = request.Height,
                alternate_views = Convert( request.AlternateViews )
            };
            // Serialization happens only after the object is built, so a bad chart option setting
            // never produces partial JSON.
            return Json.Serialize( result );
        }

        /// <summary>
        /// Changes the speed of a pump in an existing result list. The speed is sent as a bare
        /// number, with no unit attached.
        /// </summary>
        internal static string ChangePumpSpeed( MineVan.TeldaviaREST.ChangePumpSpeed request )
        {
            var result = new TeldaviaDataModel.ChangePumpSpeed
            {
                list_id = request.ListID,
                pump_state_id = request.Pump_state_id,
                speed = request.Speed
            };
            return Json.Serialize( result );
        }

        /// <summary>
        /// Changes the impeller diameter of a pump in an existing result list. Unlike speed, the
        /// diameter goes through a unit overload and is sent with its unit.
        /// </summary>
        internal static string ChangePumpDiameter( MineVan.TeldaviaREST.ChangePumpDiameter request )
        {
            var result = new TeldaviaDataModel.ChangePumpDiameter
            {
                list_id = request.ListID,
                pump_state_id = request.Pump_state_id,
                diameter = Convert( request.Diameter )
            };
            return Json.Serialize( result );
        }

        #endregion

    }
}
