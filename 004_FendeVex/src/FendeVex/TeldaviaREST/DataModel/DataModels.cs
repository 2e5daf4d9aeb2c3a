using System;
using System.Collections.Generic;


namespace FendeVex.TeldaviaREST.DataModel
{
    #region Rest Exception Classes

    /// <summary>
    /// Send back the REST service errors in the same exception format. 
    /// </summary>
    public class TeldaviaRestException : Exception
    {
        /// <summary>
        /// Holds the error list returned by the REST service so callers can read the service's own
        /// messages.
        /// </summary>
        public TeldaviaErrors errors { get; set; }

        /// <summary>
        /// The service's own messages, so they reach the client in the repackaged exception.
        /// </summary>
        public override string Message => string.Join("; ", errors?.errors ?? new List<string>());

        public TeldaviaRestException()
            : base()
        {
        }
    }

    /// <summary>
    /// Holds an array of errors from the REST service. 
    /// </summary>
    public class TeldaviaErrors
    {
        public List<string> errors { get; set; }
    }

    #endregion

    #region OUTPUT response models


    /// <summary>
    /// Empty by design; serialising it yields an empty JSON object for the catalog request.
    /// </summary>
    public class GetPumpCatalogs { }

    /// <summary>
    /// Property names are lower-case to match the JSON keys the service expects, as in every model
    /// here.
    /// </summary>
    public class ValueAndUnit
    {
        public double value { get; set; }
        public string unit { get; set; }
    }

    public class SetCustomTableFluid
    {
        public string fluid_name { get; set; }
        public ValueAndUnit temperature { get; set; }
        public ValueAndUnit viscosity { get; set; }
        public ValueAndUnit pressure { get; set; }
        public ValueAndUnit density { get; set; }
    }


    public class DesignPointOptions
    {
        public ValueAndUnit static_head { get; set; }
    }

    public class DesignPoint
    {
        public ValueAndUnit flow { get; set; }
        public ValueAndUnit head { get; set; }
        public DesignPointOptions options { get; set; }
    }

    public class GetPumps
    {
        public DesignPoint design_point { get; set; }
        public int fluid_state_id { get; set; }
        public List<int> catalog_ids { get; set; }
        public string measure_system { get; set; }
    }

    /// <summary>
    /// Send to graph request. 
    /// </summary>
    public class GetGraph
    {
        public int list_id { get; set; }
        public int pump_state_id { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public GetGraphAlternateViews alternate_views { get; set; }
    }

    /// <summary>
    /// Type and speeds are pre-joined strings rather than lists because the service takes them as
    /// single delimited values.
    /// </summary>
    public class GetGraphAlternateViews
    {
        public string type { get; set; }
        public string speeds { get; set; }
        public int pump_count { get; set; }
        public bool parallel { get; set; }
        public bool npsh_r { get; set; }
        public bool src { get; set; }
        public bool auto_src { get; set; }
        public bool design_point { get; set; }
        public bool efficiency { get; set; }
        public bool power { get; set; }
    }

    /// <summary>
    /// Change the pump speed in an existing search result set.
    /// The changed values are reflected in the pump_detail hash.
    /// </summary>
    public class ChangePumpSpeed
    {
        public int list_id { get; set; }
        public int pump_state_id { get; set; }
        public double speed { get; set; }
    }

    /// <summary>
    /// Change the pump diameter in an existing search result set.
    /// The changed values are reflected in the pump_detail hash.
    /// </summary>
    public class ChangePumpDiameter
    {
        public int list_id { get; set; }
        public int pump_state_id { get; set; }
        public ValueAndUnit diameter { get; set; }
    }

    #endregion

    #region Internal data structures

    /// <summary>
    /// A list of available pump catalogs
    /// </summary>
    public class PumpCatalogs : List<PumpCatalog> { }

    /// <summary>
    /// A pump catalog data structure. 
    /// </summary>
    public class PumpCatalog
    {
        public int id { get; set; }
        public string name { get; set; }
        public int frequency { get; set; }
        public List<string> speeds { get; set; }
        public int wordpress_id { get; set; }
        public List<string> filters { get; set; }
        public string header { get; set; }
        public string info_html { get; set; }
        /// <summary>
        /// Nullable because the service may omit the sort order for a catalog.
        /// </summary>
        public int? sort_order { get; set; } // optional
        public List<string> esi_types { get; set; }
    }

    public class TableFluid { public int fluid_state_id { get; set; } }

    /// <summary>
    /// A list of pump results entries and other data contained in a returned search result. 
    /// </summary>
    public class PumpResultListEntry
    {
        // Some fields are excluded as they exist for internal REST API usability only. 
        public string pump_state_id { get; set; }
        public string size { get; set; }
        public string curve { get; set; }
        public string impeller { get; set; }
        public string pump_results_id { get; set; }
        public string flagcount { get; set; }
        public string type { get; set; }
        public string speed { get; set; }
        public string diameter { get; set; }
        public string head { get; set; }
        public string efficiency { get; set; }
        public string bestefficiency { get; set; }
        public string npshr { get; set; }
        public string power { get; set; }
        public string motorpower { get; set; }
        public string frame { get; set; }
        public string minflow { get; set; }
        public string flow { get; set; }
        public string sphere { get; set; }
        public string stages { get; set; }
        public string shutoff_head { get; set; }
        public string nol_power { get; set; }
        public string max_curve_label { get; set; }
        public string max_curve_power { get; set; }
        public string powerlimit { get; set; }
        public string bowlsize { get; set; }
        public string pumpspecificspeed { get; set; }
        public string suctionspecificspeed { get; set; }
        public string bep_flow { get; set; }
        public string eye_area { get; set; }
        public string max_lateral { get; set; }
        public string max_speed { get; set; }
        public string min_speed { get; set; }
        public string nol_power_flow { get; set; }
        public string pressure_limit { get; set; }
        public string shutoff_dp { get; set; }
        public string temperature_limit { get; set; }
        public string thrust_k_factor { get; set; }
        public string max_curve_power_flow { get; set; }
        public string is_deleted { get; set; }
        public string pump_id { get; set; }
        public string casing_material_name { get; set; }
        public string casing_material_factor { get; set; }
        public string impeller_material_name { get; set; }
        public string impeller_material_factor { get; set; }
        public string thumbnail { get; set; }
        public string pump_speed_unit { get; set; }
        public string bep_head { get; set; }
        public string head_at_design { get; set; }
        public List<PumpStaticData> static_data { get; set; }
    }

    /// <summary>
    /// a pump static data hash returned with returned with pump results list entry
    /// </summary>
    public class PumpStaticData
    {
        public int id { get; set; }
        public string pump_discharge_size { get; set; }
        public string cdspn { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string section { get; set; }
        public string subsection { get; set; }
        public string brand { get; set; }
        public string seal_type { get; set; }
        public string motor_frame { get; set; }
        public string frame_type { get; set; }
        public string suction_size { get; set; }
        public string suction_type { get; set; }
        public string discharge_size { get; set; }
        public string discharge_type { get; set; }
        public string category { get; set; }
        public string series { get; set; }
        public string motor_enclosure { get; set; }
    }

    /// <summary>
    /// A list of pump results data
    /// </summary>
    public class PumpResultList
    {
        public int list_id { get; set; }
        public List<PumpResultListEntry> pumps { get; set; }
    }

    public class ChangeResult
    {
        public PumpResultListEntry pump_details { get; set; }
    }

    /// <summary>
    /// A graph returned from the REST API
    /// </summary>
    public class TeldaviaGraph
    {
        public string pump_graph { get; set; }
    }

    #endregion


}
