/*
 * Builds and reads pipe-separated API keys of the form algorithm|expires|user|hex hash.
 * CalculateApiKey renders the expiry as a 14-digit timestamp and prefixes it with algorithm 0 and
 * the user. It then hashes that prefix, the session ID, the message ID and the secret as UTF-8
 * with SHA-256, and appends the hash as hex. ParseExpiresTimestamp reverses the timestamp layout,
 * and ExtractExpirationTimestamp takes that field back out of a finished key.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace Renmefen.Basics
{
    public static class ApiKey
    {
        public enum HashAlgorithmus
        {
            hash_SHA256 = 0,

            hash_SHA512 = 1
        }

        /// <summary>
        /// Evaluated anew on each read, thirty minutes after the current UTC time, so the
        /// four-argument overload gets a fresh expiry per call.
        /// </summary>
        public static DateTime DefaultExpiresTimestamp => DateTime.UtcNow.AddMinutes(30);

        public static string RenderExpiresTimestamp(DateTime expires)
        {
            // Digits only, no separators; e.g. 2014-04-28 16:55:37 gives "20140428165537". The
            // value is written as given, without conversion to UTC.
            string sTimestamp = expires.ToString("yyyyMMddHHmmss");
            // Checked only in debug builds: parsing must land within one second of the input,
            // since the format drops fractional seconds.
            Debug.Assert(Math.Abs((ParseExpiresTimestamp(sTimestamp) - expires).TotalSeconds) < 1);
            return sTimestamp;
        }

        public static DateTime ParseExpiresTimestamp(string expires)
        {
            // Fixed offsets follow the 14-digit layout; shorter text throws from Substring, and
            // non-digits throw from int.Parse.
            int year = int.Parse(expires.Substring(0, 4));
            int month = int.Parse(expires.Substring(4, 2));
            int day = int.Parse(expires.Substring(6, 2));
            int hour = int.Parse(expires.Substring(8, 2));
            int min = int.Parse(expires.Substring(10, 2));
            int sec = int.Parse(expires.Substring(12, 2));
            var d = new DateTime(year, month, day, hour, min, sec, DateTimeKind.Utc);
            return d;
        }


        /// <summary>Extrahieren des Berechtigungsendes aus dem Berechtigungsschlüssel</summary>
        public static string ExtractExpirationTimestamp(string sApiKey)
        {
            // "{algorithmus}|{expires(YYYYMMDDhhmmss,UTC)}|{yourApiUser}|{hashHex(256/512bit)}" for algorithmus=0

            var v = sApiKey.Split('|');
            // A key without '|' leaves a single element, so this index throws.
            string sExpires = v[1];
            return sExpires;
        }

        public static string CalculateApiKey(string sessID, string msgID, string apiUser, string secret, DateTime expires)
        {
            // "{algorithmus}|{expires(YYYYMMDDhhmmss,UTC)}|{yourApiUser}|{hashHex(256/512bit)}" for algorithmus=0

            string sExpires = ApiKey.RenderExpiresTimestamp(expires);
            const int algorithmus = (int)HashAlgorithmus.hash_SHA256;
            string sApiKey = $"{algorithmus}|{sExpires}|{apiUser}|";

            // hash: apiKeyWithPrefix + sessid + msgid + secret
            string concat = $"{sessID}|{msgID}|";
            // E.g. "0|20140428165537|user|sess|msg|secret"; because the prefix is hashed too,
            // changing the expiry or user changes the hash.
            string s = sApiKey + concat + secret;

            // encode to utf8
            byte[] b = Encoding.UTF8.GetBytes(s);

            using (var hash = new SHA256Managed())
            {
                byte[] result = hash.ComputeHash(b);

                string sHex = "";
                foreach (byte x in result)
                {
                    // Two uppercase hex digits per byte, so the 32-byte digest gives 64
                    // characters.
                    sHex += x.ToString("X2");
                }

                // The session ID, message ID and secret appear only inside the hash, not in the
                // key text.
                return sApiKey + sHex;
            }
        }

        public static string CalculateApiKey(string sessID, string msgID, string apiUser, string secret)
        {
            return CalculateApiKey(sessID, msgID, apiUser, secret, DefaultExpiresTimestamp);
        }

        public static void TestApiKeyCalculation()
        {
            var expires = new DateTime(2014, 4, 28, 16, 55, 37);
            string sApiKey = CalculateApiKey("08154711äöü", "怎么办呢", "колбаса", "ภาษาราชการ", expires);
            Debug.Assert(sApiKey == "0|20140428165537|колбаса|DEB087708967345DE54898643385C45F76B966935338E3F1BFEA4102AC15A277",
                "CalculateApiHashAndKey: wrong ApiKey returned " + sApiKey);
        }
    }
}
