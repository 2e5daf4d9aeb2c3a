/*
 * Turns JSON replies from the REST service into the MineVan.TeldaviaREST types returned by
 * HandlerImpl. Each async method parses the response body with Json.ParseResponseAsync into a
 * DataModel class and then copies fields into a newly built target object. PumpResultListAsync and
 * PumpResultListEntryAsync share the private PumpResultListEntry mapper, so a pump entry is mapped
 * the same way in both. Missing lists are handled in two ways: catalog lists become empty lists,
 * while missing pump lists and static data are left unassigned. Exceptions from parsing or
 * decoding propagate to HandlerImpl, which repackages them.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using FendeVex.TeldaviaREST.DataModel;

namespace FendeVex.TeldaviaREST
{
    internal class RESTToThrift
    {
        /// <summary>
        /// Catalogs the range of pumps.
        /// </summary>
        /// <param name="response">Web response.</param>
        /// <returns>Thrift version of the model.</returns>
        internal static async Task<MineVan.TeldaviaREST.PumpCatalogs> PumpCatalogsAsync(HttpResponseMessage response)
        {
            // The parse task starts here but is only awaited by the foreach below, so a parse
            // failure surfaces when the loop begins and no catalog is ever added.
            Task<List<PumpCatalog>> model = Json.ParseResponseAsync<List<PumpCatalog>>(response);
            MineVan.TeldaviaREST.PumpCatalogs retval = new MineVan.TeldaviaREST.PumpCatalogs();
            retval.Catalogs = new List<MineVan.TeldaviaREST.PumpCatalog>();
            // Entries are added in the order they appear in the JSON array; no sorting happens
            // here.
            foreach (PumpCatalog entry in await model)
            {
                MineVan.TeldaviaREST.PumpCatalog cat = new MineVan.TeldaviaREST.PumpCatalog
                {
                    Id = entry.id,
                    Name = entry.name,
                    Frequency = entry.frequency
                };
                // Each list is copied into a new List so the result does not share instances with
                // the parsed model; a null list becomes an empty one.
                cat.Speeds = new List<string>(entry.speeds ?? new List<string>());
                cat.Wordpress_id = entry.wordpress_id;
                cat.Filters = new List<string>(entry.filters ?? new List<string>());
                cat.Header = entry.header;
                cat.Info_html = entry.info_html;
                // A missing sort_order becomes int.MaxValue, so in an ascending sort an entry
                // without an order falls after one with sort_order 5.
                cat.Sort_order = entry.sort_order ?? int.MaxValue;
                cat.Esi_types = new List<string>(entry.esi_types ?? new List<string>());
                retval.Catalogs.Add(cat);
            }
            return retval;
        }

        internal static async Task<MineVan.TeldaviaREST.TableFluid> TableFluidAsync(HttpResponseMessage response)
        {
            // Only fluid_state_id is taken from the reply; any other fields in the JSON are
            // ignored.
            TableFluid model = await Json.ParseResponseAsync<TableFluid>(response);
            MineVan.TeldaviaREST.TableFluid retval = new MineVan.TeldaviaREST.TableFluid();
            retval.FluidStateID = model.fluid_state_id;
            return retval;
        }

        internal static async Task<MineVan.TeldaviaREST.PumpResultList> PumpResultListAsync(HttpResponseMessage response)
        {
            PumpResultList model = await Json.ParseResponseAsync<PumpResultList>(response);
            MineVan.TeldaviaREST.PumpResultList retval = new MineVan.TeldaviaREST.PumpResultList();
            retval.ListID = model.list_id;
            // When pumps is null, Pumps is not assigned at all; an empty JSON array instead yields
            // an empty list.
            if (model.pumps != null)
            {
                retval.Pumps = new List<MineVan.TeldaviaREST.PumpResultListEntry>();
                foreach (PumpResultListEntry entry in model.pumps)
                {
                    // Each entry goes through the shared mapper, so the list and single-entry
                    // replies stay field-for-field identical.
                    MineVan.TeldaviaREST.PumpResultListEntry pump = PumpResultListEntry(entry);
                    retval.Pumps.Add(pump);
                }
            }
            return retval;
        }

        internal static async Task<MineVan.TeldaviaREST.PumpResultListEntry> PumpResultListEntryAsync(HttpResponseMessage response)
        {
            // Change replies wrap the pump inside pump_details, which is unwrapped here and passed
            // to the shared mapper.
            ChangeResult model = await Json.ParseResponseAsync<ChangeResult>(response);
            MineVan.TeldaviaREST.PumpResultListEntry retval = PumpResultListEntry(model.pump_details);
            return retval;
        }

        /// <summary>
        /// Copies every field directly without converting units or values; nested static data is
        /// rebuilt as new PumpStaticData objects only when it is present.
        /// </summary>
        private static MineVan.TeldaviaREST.PumpResultListEntry PumpResultListEntry(PumpResultListEntry entry)
        {
            MineVan.TeldaviaREST.PumpResultListEntry e = new MineVan.TeldaviaREST.PumpResultListEntry();
            e.Pump_state_id = entry.pump_state_id;
            e.Size = entry.size;
            e.Curve = entry.curve;
            e.Impeller = entry.impeller;
            e.Flagcount = entry.flagcount;
            e.Type = entry.type;
            e.Speed = entry.speed;
            e.Diameter = entry.diameter;
            e.Head = entry.head;
            e.Efficiency = entry.efficiency;
            e.Bestefficiency = entry.bestefficiency;
            e.Npshr = entry.npshr;
            e.Power = entry.power;
            e.Motorpower = entry.motorpower;
            e.Frame = entry.frame;
            e.Minflow = entry.minflow;
            e.Flow = entry.flow;
            e.Sphere = entry.sphere;
            e.Stages = entry.stages;
            e.Shutoff_head = entry.shutoff_head;
            e.Nol_power = entry.nol_power;
            e.Max_curve_label = entry.max_curve_label;
            e.Max_curve_power = entry.max_curve_power;
            e.Powerlimit = entry.powerlimit;
            e.Bowlsize = entry.bowlsize;
            e.Pumpspecificspeed = entry.pumpspecificspeed;
            e.Suctionspecificspeed = entry.suctionspecificspeed;
            e.Bep_flow = entry.bep_flow;
            e.Eye_area = entry.eye_area;
            e.Max_lateral = entry.max_lateral;
            e.Max_speed = entry.max_speed;
            e.Min_speed = entry.min_speed;
            e.Nol_power_flow = entry.nol_power_flow;
            e.Pressure_limit = entry.pressure_limit;
            e.Shutoff_dp = entry.shutoff_dp;
            e.Temperature_limit = entry.temperature_limit;
            e.Thrust_k_factor = entry.thrust_k_factor;
            e.Max_curve_power_flow = entry.max_curve_power_flow;
            e.Is_deleted = entry.is_deleted;
            e.Pump_id = entry.pump_id;
            e.Casing_material_name = entry.casing_material_name;
            e.Casing_material_factor = entry.casing_material_factor;
            e.Impeller_material_name = entry.impeller_material_name;
            e.Impeller_material_factor = entry.impeller_material_factor;
            e.Thumbnail = entry.thumbnail;
            e.Pump_speed_unit = entry.pump_speed_unit;
            e.Bep_head = entry.bep_head;
            e.Head_at_design = entry.head_at_design;
            // A null static_data leaves Static_data unassigned, matching the null rule that
            // PumpResultListAsync applies to pumps.
            if (entry.static_data != null)
            {
                e.Static_data = new List<MineVan.TeldaviaREST.PumpStaticData>();
                foreach (PumpStaticData x in entry.static_data)
                {
                    MineVan.TeldaviaREST.PumpStaticData y = new MineVan.TeldaviaREST.PumpStaticData();
                    y.Id = x.id;
                    y.Pump_discharge_size = x.pump_discharge_size;
                    y.Cdspn = x.cdspn;
                    y.Created_at = x.created_at;
                    y.Updated_at = x.updated_at;
                    y.Section = x.section;
                    y.Subsection = x.subsection;
                    y.Brand = x.brand;
                    y.Seal_type = x.seal_type;
                    y.Motor_frame = x.motor_frame;
                    y.Frame_type = x.frame_type;
                    y.Suction_size = x.suction_size;
                    y.Suction_type = x.suction_type;
                    y.Discharge_size = x.discharge_size;
                    y.Discharge_type = x.discharge_type;
                    y.Category = x.category;
                    y.Series = x.series;
                    y.Motor_enclosure = x.motor_enclosure;
                    e.Static_data.Add(y);
                }
            }
            return e;
        }

        internal static async Task<MineVan.TeldaviaREST.TeldaviaGraph> TeldaviaGraphAsync(HttpResponseMessage response)
        {
            TeldaviaGraph model = await Json.ParseResponseAsync<TeldaviaGraph>(response);
            MineVan.TeldaviaREST.TeldaviaGraph retval = new MineVan.TeldaviaREST.TeldaviaGraph();
            // The MIME type is always image/png, whatever bytes the service actually returns.
            retval.MimeType = "image/png";
            // A null or empty pump_graph gives null DataBytes rather than an empty array; text
            // that is not valid base64 throws FormatException, which HandlerImpl then wraps
            // through Tools.RepackageException.
            retval.DataBytes = string.IsNullOrEmpty(model.pump_graph) ? null : System.Convert.FromBase64String(model.pump_graph);
            return retval;
        }
    }
}
