using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    public class XMLUtilities
    {
        public XMLUtilities()
        {
        }

        /// <summary>
        /// Converts the WebServiceRequest to XML.
        /// </summary>
        /// <returns>The XML.</returns>
        /// <param name="request">Request.</param>
        /// <typeparam name="T">T Is a WebServiceRequest Object</typeparam>
        public static string convertToXML<T>(WebServiceRequest request)
        {
            // Holds the serialized text, not a writer. It stays empty if serialization throws, so
            // callers get "" rather than an exception.
            var stringWriter = string.Empty;

            try
            {
                var writer = new StringBuilder();
                using (var stringwriter = new System.IO.StringWriter(writer))
                {
                    // Serializes as T rather than as the static WebServiceRequest type. T must
                    // match the runtime type of request, or XmlSerializer throws and the empty
                    // result is returned.
                    var serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(stringwriter, request);
                }
                stringWriter = writer.ToString();
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, so the exception message is lost; the failure is
                // otherwise swallowed.
                Logger.Debug(ex.StackTrace);
            }
            Logger.Debug("XML Request: {0}", stringWriter);
            return stringWriter;
        }

        /// <summary>
        /// Loads to object of the XML Data deseriliaized.
        /// </summary>
        /// <returns>The to object.</returns>
        /// <param name="serializedContent">Serialized content of the XML data.</param>
        /// <typeparam name="T">Any object that inherits WebServiceResponse</typeparam>
        public static Object LoadToObject<T>(string serializedContent) where T : WebServiceResponse
        {
            // Deserializes as T and returns it boxed as object; callers must cast. Malformed XML
            // or a null input throws here instead of returning null.
            Logger.Debug("XML Response: {0}", serializedContent);
            using (var stringReader = new System.IO.StringReader(serializedContent))
            using (var xmlReader = XmlReader.Create(stringReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            {
                var serializer = new XmlSerializer(typeof(T));
                return serializer.Deserialize(xmlReader);
            }
        }
    }
}
