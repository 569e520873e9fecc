/*
 * Wraps Json.NET with one shared settings object. It writes dates in Microsoft "/Date(ms)/" form,
 * converts them to UTC, reads date strings in untyped values as DateTimeOffset, and skips
 * properties that would loop back to an object already being written.
 */
using Dallanix;
using System;

using System.Web;
using Newtonsoft.Json;

namespace Core
{
    public class CustomJavaScriptSerializer
    {
        static JsonSerializerSettings microsoftDateFormatSettings = new JsonSerializerSettings
        {
            DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
            DateParseHandling = DateParseHandling.DateTimeOffset,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };
        public static T Deserialize<T>(string _res)
        {


            return JsonConvert.DeserializeObject<T>(_res, microsoftDateFormatSettings);

        }

        public static string Serialize(object _res)
        {
            return JsonConvert.SerializeObject(_res, microsoftDateFormatSettings);
        }
        /// <summary>
        /// Uses only the given settings, so none of the shared date or loop handling applies.
        /// </summary>
        public static string Serialize(object _res, JsonSerializerSettings settings)
        {

            return JsonConvert.SerializeObject(_res, settings);

        }

    }


}
