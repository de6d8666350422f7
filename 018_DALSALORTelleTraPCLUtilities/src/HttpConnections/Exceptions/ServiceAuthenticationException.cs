/*
 * Exception for an authentication failure that keeps the status code, raw body, target type and an
 * optional Fault, and can turn the body back into objects with Json.NET.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.GenericTypes;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions
{
    public class ServiceAuthenticationException : Exception
    {
        public HttpStatusCode HttpCode { get; }

        public string Content { get; }

        public Fault Fault { get; }

        public Type ContentType { get; }

        public object GetResponseAsObject()
        {
            if (string.IsNullOrEmpty(Content) || ContentType == null)
            {
                return null;
            }
            return JsonConvert.DeserializeObject(Content, ContentType);
        }
        public GenericResponse GetErrorResponseAsObject()
        {
            // Shares the guard of GetResponseAsObject, so a null ContentType also yields null, yet
            // past the guard the body is always read as GenericResponse whatever ContentType
            // holds.
            if (string.IsNullOrEmpty(Content) || ContentType == null)
            {
                return null;
            }
            return JsonConvert.DeserializeObject<GenericResponse>(Content);
        }
        public ServiceAuthenticationException()
        { }

        public ServiceAuthenticationException(HttpStatusCode code, string content, Type contentType, Fault fault = null)
        {
            Content = content;
            HttpCode = code;
            ContentType = contentType;
            Fault = fault;
        }
    }
}
