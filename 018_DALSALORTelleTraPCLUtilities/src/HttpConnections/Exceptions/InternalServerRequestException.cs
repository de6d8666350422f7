/*
 * Exception holding the status code and raw body of a server-side failure; only the two-argument
 * constructor fills them, and the parameterless one leaves the code at its default and the content
 * null.
 */
using System;
using System.Net;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions
{
    /// <inheritdoc cref="Exception" />
    public class InternalServerRequestException : Exception
    {
        /// <inheritdoc cref="Exception()" />
        public InternalServerRequestException()
        { }

        public HttpStatusCode HttpCode { get; }

        public string Content { get; }

        /// <inheritdoc cref="Exception()" />
        public InternalServerRequestException(HttpStatusCode code, string content)
        {
            Content = content;
            HttpCode = code;
        }
    }
}
