using System;
using MineVan;

namespace FendeVex
{
    /// <summary>
    /// Reads the MetaData that every call carries: the client's api key and the config name.
    /// </summary>
    internal static class MetaHandler
    {
        /// <summary>
        /// True when the key is the one ApiKey computes from the session, message, user, expiry
        /// and the configured secret, and has not expired. A call without a key is let through
        /// (false) only when the config allows old clients and the caller does not forbid it;
        /// every other case throws.
        /// </summary>
        internal static bool ValidateApiKey(MetaData meta, AllowOldClients allowOldClients)
        {
            if (string.IsNullOrEmpty(meta?.ApiKey))
            {
                if (allowOldClients == AllowOldClients.AsConfigured && Config.ApiKeys.AllowOldClients())
                    return false;
                throw new FendeVexException() { Msg = "Api key missing" };
            }

            var parts = meta.ApiKey.Split('|');
            DateTime expires;
            try
            {
                if (parts.Length != 4)
                    throw new FormatException();
                expires = ApiKey.ParseExpiresTimestamp(parts[1]);
            }
            catch (Exception)
            {
                throw new FendeVexException() { Msg = "Api key invalid" };
            }
            var expected = ApiKey.CalculateApiKey(meta.SessionId, meta.MessageId, parts[2], Config.ApiKeys.Secret(), expires);
            if (expected != meta.ApiKey)
                throw new FendeVexException() { Msg = "Api key invalid" };
            if (expires < DateTime.UtcNow)
                throw new FendeVexException() { Msg = "Api key expired" };
            return true;
        }

        /// <summary>The config name of the call, else the one in its MetaData.</summary>
        internal static string ExtractConfigName(string configName, MetaData meta)
        {
            return string.IsNullOrEmpty(configName) ? ExtractConfigName(meta) : configName;
        }

        internal static string ExtractConfigName(MetaData meta)
        {
            return meta?.ConfigName ?? string.Empty;
        }
    }
}
