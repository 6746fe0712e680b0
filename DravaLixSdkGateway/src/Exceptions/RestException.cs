/*
 * Exception for REST failures that keeps an HTTP status code; each constructor mirrors a base
 * Exception constructor and also sets the code.
 */
using System;
using System.Net;

namespace DravaLix.Sdk.Gateway.Exceptions
{
    public class RestException : Exception
    {
        /// <summary>
        /// Read-only after construction.
        /// </summary>
        public HttpStatusCode StatusCode { get; }

        public RestException(HttpStatusCode statusCode)
        {
            StatusCode = statusCode;
        }

        public RestException(HttpStatusCode statusCode, string message) : base(message)
        {
            StatusCode = statusCode;
        }

        public RestException(HttpStatusCode statusCode, string message, Exception innerException) : base(message, innerException)
        {
            StatusCode = statusCode;
        }
    }
}
