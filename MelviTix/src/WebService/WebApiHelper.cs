/*
 * Turns a failed HttpResponseMessage into an ApiException by reading the body synchronously and
 * pulling the error texts out of the usual Web API error JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MelviTix.WebService
{
    public static class WebApiHelper
    {
        /// <summary>
        /// Reads a Web API error body, {"Message":"...","ModelState":{"key":["msg",...]}}: each
        /// ModelState message is one error; without ModelState, the Message or else the reason phrase.
        /// </summary>
        public static ApiException CreateApiException(HttpResponseMessage response)
        {
            // .Result blocks the calling thread until the whole body has been read.
            var body = response.Content.ReadAsStringAsync().Result;
            var errors = new List<string>();
            JObject json = null;
            try
            {
                // A body that is not valid JSON is caught and ignored. JSON that is not an object,
                // such as an array, casts to null. In both cases json stays null and the reason
                // phrase is used.
                json = JToken.Parse(body) as JObject;
            }
            catch (JsonReaderException)
            {
            }
            var modelState = json?.GetValue("ModelState", StringComparison.OrdinalIgnoreCase) as JObject;
            var message = json?.GetValue("Message", StringComparison.OrdinalIgnoreCase);
            if (modelState != null)
            {
                // Flattens the messages of every key in order: {"a":["x","y"],"b":["z"]} gives x,
                // y, z.
                errors.AddRange(modelState.Properties().SelectMany(p => p.Value.Values<string>()));
            }
            else
            {
                errors.Add(message != null ? (string)message : response.ReasonPhrase);
            }
            return new ApiException(response.StatusCode, errors);
        }
    }
}
