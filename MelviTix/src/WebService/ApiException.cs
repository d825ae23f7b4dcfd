using System;
using System.Collections.Generic;
using System.Net;

namespace MelviTix.WebService
{
    /// <summary>
    /// A failed Web API call: its status code and the server's error messages.
    /// </summary>
    public class ApiException : Exception
    {
        public HttpStatusCode StatusCode { get; }
        public IEnumerable<string> Errors { get; }

        public ApiException(HttpStatusCode statusCode, IEnumerable<string> errors)
            : base("The server answered " + (int)statusCode + " " + statusCode)
        {
            StatusCode = statusCode;
            Errors = errors;
        }
    }
}
