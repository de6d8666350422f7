/*
 * HttpRequestException subtype holding a status code, a raw response body and the type that body
 * can be read as, so a caller can recover the partial payload through GetResponseAsObject.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions
{
    public class PartialContentExeption : HttpRequestException
    {
        public HttpStatusCode HttpCode { get; }

        public string Content { get; }

        public Type ContentType { get; }

        public object GetResponseAsObject()
        {
            // With no text or no target type there is nothing to deserialize, so null is returned
            // without calling Json.NET.
            if (string.IsNullOrEmpty(Content) || ContentType == null)
            {
                return null;
            }
            return JsonConvert.DeserializeObject(Content, ContentType);
        }
        public PartialContentExeption(HttpStatusCode code)
            : this(code, null, null, null)
        { }
        public PartialContentExeption(HttpStatusCode code, string content)
           : this(code, content, null, null)
        { }

        public PartialContentExeption(HttpStatusCode code, string content, Type contentType, Exception inner = null)
        {
            HttpCode = code;
            Content = content;
            ContentType = contentType;
        }
    }
}
