/*
 * Builds relative URLs prefixed with locale and brand for the pump REST endpoints, then forwards
 * each call to an Http instance bound to the configured server and port. The call carries an
 * optional request string and a cancellation token. Every constructor runs Init, which stores the
 * settings and creates that Http object. The copying constructor runs Init again with the source's
 * settings, so the copy gets its own Http instead of sharing one. Each endpoint method does the
 * same two steps: MakeUrl, then QueryAsync.
 */
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace FendeVex.TeldaviaREST
{
    internal class Client
    {
        /// <summary>
        /// Used as the version segment of every URL that MakeUrl builds.
        /// </summary>
        internal static readonly string APIVERSION = "v1";

        private Http http;
        private string server;
        private ushort port;
        private MineVan.TeldaviaREST.ApiLocale locale;
        private MineVan.TeldaviaREST.ApiBrand brand;
        /// <summary>
        /// With no arguments the client uses English and BellAndDranora and connects to localhost
        /// on port 9200.
        /// </summary>
        public Client(MineVan.TeldaviaREST.ApiLocale locale =
                                MineVan.TeldaviaREST.ApiLocale.English,
                      MineVan.TeldaviaREST.ApiBrand brand =
                                MineVan.TeldaviaREST.ApiBrand.BellAndDranora,
                      string server = "localhost", ushort port = 9200)
        {
            Init(locale, brand, server, port);
        }
        public Client(Client source)
        {
            // Copies only the four settings; Init builds a new Http for the copy.
            Init(source.locale, source.brand, source.server, source.port);
        }
        private void Init(MineVan.TeldaviaREST.ApiLocale locale,
                          MineVan.TeldaviaREST.ApiBrand brand,
                          string server, ushort port)
        {
            this.locale = locale;
            this.brand = brand;
            this.server = server;
            this.port = port;
            // Http is created last, from the server and port just stored, so it always matches
            // them.
            http = new Http(server, port);
        }

        /// <summary>
        /// Only BellAndDranora has a mapping. Any other brand trips the assertion in debug builds and
        /// falls back to the BellAndDranora value, so release builds quietly use "bg".
        /// </summary>
        private static string MapToUrlParam(MineVan.TeldaviaREST.ApiBrand brand)
        {
            switch (brand)
            {
                case MineVan.TeldaviaREST.ApiBrand.BellAndDranora:
                    return "bg";
            }
            Debug.Assert(false);
            // The recursive call ends at once because it reaches the BellAndDranora case.
            return MapToUrlParam(MineVan.TeldaviaREST.ApiBrand.BellAndDranora);
        }
        private static string MapToUrlParam(MineVan.TeldaviaREST.ApiLocale locale)
        {
            switch (locale)
            {
                case MineVan.TeldaviaREST.ApiLocale.English:
                    return "en";
            }
            Debug.Assert(false);
            // The recursive call ends at once because it reaches the English case.
            return MapToUrlParam(MineVan.TeldaviaREST.ApiLocale.English);
        }

        /// <summary>
        /// Builds a relative path. For English/BellAndDranora and "pump/selections/get_pumps.json" this
        /// gives "en/bg/api/v1/pump/selections/get_pumps.json". The host part comes from Http.
        /// </summary>
        private string MakeUrl(string sEndpoint)
        {
            return string.Format("{0}/{1}/api/{2}/{3}",
                                 MapToUrlParam(locale), // 'en'
                                 MapToUrlParam(brand), // 'bg'
                                 APIVERSION,
                                 sEndpoint
                                );
        }

        internal async Task<HttpResult> GetPumpCatalogsAsync(CancellationToken cancel)
        {
            string sUrl = MakeUrl("pump/selections/get_pump_catalogs.json");
            // This is the only endpoint that sends no request string, so it uses the QueryAsync
            // overload without one.
            return await http.QueryAsync(sUrl, cancel);
        }

        internal async Task<HttpResult> SetCustomTableFluidAsync(string request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("pump/fluids/set_custom_fluid.json");
            // The request string is passed to Http unchanged, together with the cancellation
            // token.
            return await http.QueryAsync(sUrl, request, cancel);
        }

        internal async Task<HttpResult> GetPumpsAsync(string request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("pump/selections/get_pumps.json");
            return await http.QueryAsync(sUrl, request, cancel);
        }

        internal async Task<HttpResult> GetGraphAsync(string request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("pump/services/get_graph.json");
            return await http.QueryAsync(sUrl, request, cancel);
        }

        internal async Task<HttpResult> ChangePumpSpeedAsync(string request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("pump/services/change_pump_speed.json");
            return await http.QueryAsync(sUrl, request, cancel);
        }

        internal async Task<HttpResult> ChangePumpDiameterAsync(string request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("pump/services/change_pump_diameter.json");
            return await http.QueryAsync(sUrl, request, cancel);
        }
    }
}
