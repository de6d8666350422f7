/*
 * Loads text resources embedded in the DALSALOR.TelleTra.PCL.Mock assembly and turns them into
 * objects, using Json.NET for JSON and XmlSerializer for XML. Both readers get their text from
 * FromEmbeddedResource.
 */
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader
{
    using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    public class MockFileReader
    {
        public T ReadJsonFile<T>(string filePath)
        {
            return JsonConvert.DeserializeObject<T>(FromEmbeddedResource(filePath));
        }

        /// <summary>
        /// The raw text is logged at debug level before parsing. Prohibiting DTDs makes a document
        /// with a DOCTYPE throw XmlException, and the null XmlResolver stops the reader from
        /// fetching external entities.
        /// </summary>
        public T ReadXMLFile<T>(string filePath)
        {
            var content = FromEmbeddedResource(filePath);
            Logger.Debug("XML Response: {0}", content);
            var textReader = new XmlTextReader(new StringReader(content));
            textReader.DtdProcessing = DtdProcessing.Prohibit;
            textReader.XmlResolver = null;
            var xMLSerializer = new XmlSerializer(typeof(T));
            var data = (T)xMLSerializer.Deserialize(textReader);
            return data;
        }

        public string FromEmbeddedResource(string resourceFileName)
        {
            // The mock assembly is loaded by name, so this works from any calling assembly as long
            // as the mock assembly can be found.
            Assembly thisAssembly = Assembly.Load(new AssemblyName("DALSALOR.TelleTra.PCL.Mock"));
            // Resource names are the mock assembly's default namespace, then the folder, then the
            // file name, so "Cache.json" resolves to
            // "DALSALOR.TelleTra.PCL.Mock.MockData.Cache.json" and the match is case-sensitive.
            var mockDataFilePath = $"DALSALOR.TelleTra.PCL.Mock.MockData.{resourceFileName}";
            string contents = null;
            // If no resource has that name, GetManifestResourceStream returns null and the
            // StreamReader constructor throws ArgumentNullException. The using block disposes the
            // reader and the stream it wraps.
            using (StreamReader srXMLContent = new StreamReader(thisAssembly.GetManifestResourceStream(mockDataFilePath)))
            {
               contents = srXMLContent.ReadToEnd();
            }
            return contents;
        }
    }
}
