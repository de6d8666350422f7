/*
 * Exception that carries the HTTP status code and raw response body of a failed request; the
 * parameterless constructor leaves HttpCode at its default and Content null.
 */
using System;
using System.Net;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions
{
    /// <inheritdoc cref="Exception" />
    public class BadRequestException : Exception
    {
        /// <inheritdoc cref="Exception()" />
        public BadRequestException()
        { }

        public HttpStatusCode HttpCode { get; }

        public string Content { get; }

        /// <inheritdoc cref="Exception()" />
        public BadRequestException(HttpStatusCode code, string content)
        {
            Content = content;
            HttpCode = code;
        }
    }
}
