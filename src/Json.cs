/*
 * Deserializes a JSON string into any data contract type and returns the default value instead of
 * throwing when parsing fails.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Diagnostics;

namespace IRC
{
    public class Json
    {
        public static T ParseJson<T>(string json)
        {
            T jsonObject;
            // The string is encoded as UTF-16, which the JSON serializer detects from the bytes.
            MemoryStream ms = new MemoryStream(Encoding.Unicode.GetBytes(json));
            var serializer = new DataContractJsonSerializer(typeof(T));

            try
            {
                jsonObject = (T)serializer.ReadObject(ms);
            }
            catch (Exception ex)
            {
                // For reference types callers get null here, so they must check the result.
                jsonObject = default(T);
                Trace.WriteLine("Unable to parse JSON object. \nException Message: " + ex.Message);
            }

            ms.Close();
            return jsonObject;
        }
    }
}
