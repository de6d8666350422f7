/*
 * HttpRequestException subtype that adds the HTTP status code and an optional Fault model; the two
 * shorter constructors chain to the full one and pass null for whatever they leave out.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.GenericTypes;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions
{
    public class HttpRequestExceptionEx : HttpRequestException
    {
        public HttpStatusCode HttpCode { get; }

        public Fault Error { get; }

        public HttpRequestExceptionEx(HttpStatusCode code)
            : this(code, null, null, null)
        { }
        public HttpRequestExceptionEx(HttpStatusCode code, string message)
           : this(code, message, null, null)
        { }

        /// <summary>
        /// Message and inner go to the base exception, while code and fault are kept here.
        /// </summary>
        public HttpRequestExceptionEx(HttpStatusCode code, string message, Exception inner, Fault fault)
            : base(message, inner)
        {
            HttpCode = code;
            Error = fault;
        }
    }
}
