/*
 * Serializes and deserializes JSON with Newtonsoft, reads response bodies from both
 * HttpWebResponse and HttpResponseMessage, and turns error responses into exceptions. An error
 * body is tried first as TeldaviaErrors, then as DimDrwErrorHelper, and otherwise becomes a
 * FendeVexException carrying the raw text. Reading a body through either ReadStringResponse method
 * closes or disposes the response, so the parse methods use it up. The two static flags are shared
 * across the whole process and decide what goes to the console.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Diagnostics;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using FendeVex.DimDrawings.DataModel;
using FendeVex.TeldaviaREST.DataModel;
using MineVan;

namespace FendeVex
{
    internal class Json
    {
        /// <summary>
        /// log_to_console prints statuses and bodies. log_errors_to_console prints error reasons
        /// and error bodies.
        /// </summary>
        public static bool log_to_console     = false;
        public static bool log_errors_to_console = true;

        // ---- COMMON serialization/deserialization API ------------

        public static string Serialize<T>(T data)
        {
            string s = JsonConvert.SerializeObject(data);
            return s;
        }//Serialize

        
        /// <summary>
        /// Any failure, including malformed JSON, returns default(T): null for classes and zero for
        /// numbers.
        /// </summary>
        public static T TryDeserializeData<T>(string data)
        {
            try
            {
                T res = DeserializeData<T>(data);
                return res;
            }
            catch (Exception)
            {
                return default(T);
            }//catch
        }//TryDeserializeData


        public static T DeserializeData<T>(string data)
        {
            T res = JsonConvert.DeserializeObject<T>(data);
            return res;
        }//DeserializeData


        // ---- Response reading API ------------
        public static string ReadStringResponse(HttpWebResponse response)
        {
            // The finally block closes the response whether or not the read succeeds, so the
            // caller cannot read it again.
            try
            {
                string sInfo = string.Format("HTTP status: {0} ({1})", response.StatusDescription, (int)response.StatusCode);
                if (log_to_console)
                    Console.WriteLine(sInfo);

                using (Stream stm = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stm))
                    {
                        string data = reader.ReadToEnd();
                        return data;
                    }//using
                }//using
            }
            finally
            {
                response.Close();
            }//finally
        }//ReadStringResponse

        
        /// <summary>
        /// Disposes the response in every case, so its content cannot be read again once this
        /// returns.
        /// </summary>
        public static async Task<string> ReadStringResponseAsync(HttpResponseMessage response)
        {
            try
            {
                string sInfo = string.Format("HTTP status: {0} ({1})", response.ReasonPhrase, (int)response.StatusCode);
                if (log_to_console)
                    Console.WriteLine(sInfo);

                using (Stream stm = await response.Content.ReadAsStreamAsync())
                {
                    using (StreamReader reader = new StreamReader(stm))
                    {
                        string data = reader.ReadToEnd();
                        return data;
                    }//using
                }//using
            }
            finally
            {
                response.Dispose();
            }//finally
        }//ReadStringResponse


        /// <summary>
        /// A non-empty body goes to InternalParseExceptionAndThrow, which always throws. Only an
        /// empty body reaches the FendeVexException built from the status code and reason phrase.
        /// </summary>
        public static async Task ParseExceptionAndThrow(HttpResponseMessage response)
        {
            if (log_errors_to_console)
                Console.WriteLine(response.ReasonPhrase); 
            
            string data = await response.Content.ReadAsStringAsync();
            
            if (!string.IsNullOrEmpty(data))
            {
                InternalParseExceptionAndThrow(data);
            }//if

            throw new FendeVexException()
            {
                HttpStatusCode = (int)response.StatusCode,
                Msg = response.ReasonPhrase
            };
        }//ParseExceptionAndThrow


        /// <summary>
        /// When the WebException carries no HTTP response, only its message is kept and no status
        /// code is set.
        /// </summary>
        public static void ParseExceptionAndThrow(WebException wex)
        {
            if (log_errors_to_console)
                Console.WriteLine(wex.Message); 
            
            HttpWebResponse response = wex.Response as HttpWebResponse;

            if (response == null)
                throw new FendeVexException() { Msg = wex.Message }; 

            // Reading the body closes the response. That is why StatusCode is read before the
            // body is read.
            int statusCode = (int)response.StatusCode;
            string sData = ReadStringResponse(response);

            if (!string.IsNullOrEmpty(sData))
            {
                InternalParseExceptionAndThrow(sData);
            }//if

            throw new FendeVexException()
            {
                HttpStatusCode = statusCode,
                Msg = wex.Message
            };
        }//ParseExceptionAndThrow

        
        /// <summary>
        /// Newtonsoft ignores JSON members that have no matching property, so most object bodies
        /// deserialize into either type. The null checks on errors and error are what tell the two
        /// shapes apart. A body matching both shapes is reported as TeldaviaRestException because
        /// that shape is tried first. A non-JSON body fails both attempts and ends in the last
        /// throw, with the text as the message and no status code.
        /// </summary>
        private static void InternalParseExceptionAndThrow(string data)
        {
            Debug.Assert(!string.IsNullOrEmpty(data));
            if (log_errors_to_console)
                Console.WriteLine(data);

            TeldaviaErrors errors = TryDeserializeData<TeldaviaErrors>(data);

            if (errors != null && errors.errors != null)
            {
                throw new TeldaviaRestException()
                {
                    errors = errors
                };
            }//if


            DimDrwErrorHelper dh = TryDeserializeData<DimDrwErrorHelper>(data);

            if (dh != null && dh.error != null)
            {
                throw new DimDrawingsException()
                {
                    error = dh.error
                };
            }//if

            throw new FendeVexException()
            {
                Msg = data
            };
        }//InternalParseExceptionAndThrow


        /// <summary>
        /// DeserializeData lets malformed JSON throw instead of returning a default value.
        /// </summary>
        public static T ParseResponse<T>(HttpWebResponse response)
        {
            string sData = ReadStringResponse(response);
            if (log_to_console)
                Console.WriteLine(sData);

            T res = DeserializeData<T>(sData);
            return res;
        }//ParseResponse

        
        public static JArray ParseArrayResponse<T>(HttpWebResponse response)
        {
            string sData = ReadStringResponse(response);
            if (log_to_console)
                Console.WriteLine(sData);
            
            // JArray.Parse throws when the body is not a JSON array, by which point the response
            // has already been closed.
            JArray resArray = JArray.Parse(sData);
            return resArray;
        }//ParseArrayResponse


        public static async Task<T> ParseResponseAsync<T>(HttpResponseMessage response)
        {
            string sData = await ReadStringResponseAsync(response);
            if (log_to_console)
                Console.WriteLine(sData);

            T res = DeserializeData<T>(sData);
            return res;
        }//ParseResponse


        public static async Task<JArray> ParseArrayResponseAsync<T>(HttpResponseMessage response)
        {
            string sData = await ReadStringResponseAsync(response);
            if (log_to_console)
                Console.WriteLine(sData);
            
            JArray resArray = JArray.Parse(sData);
            return resArray;
        }//ParseArrayResponse

    }//Json
}
