/*
 * Converts objects to and from XML strings with XmlSerializer, and pulls typed payloads out of
 * SOAP 1.1 responses. The serializing methods write through an XmlWriter into a StringWriter and
 * return its text. The deserializing methods give a string reader to a serializer built for T. The
 * SOAP readers first find the payload element in the envelope, then deserialize that element's
 * markup the same way. No state is shared, so the methods need no call order.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public static class XMLHandler
    {
        /// <summary>
        /// Builds the serializer from the static type T, so a derived object passed as its base
        /// type is handled as that base type. A null value returns null before any serializer is
        /// created.
        /// </summary>
        public static string Serialize<T>(T value)
        {
            try
            {
                if (value == null)
                {
                    return null;
                }
                var xmlserializer = new XmlSerializer(typeof(T));
                // The XML declaration is written. Output is on one line with no indentation.
                var settings = new XmlWriterSettings()
                {
                    Encoding = new UnicodeEncoding(false, false), // no BOM in a .NET string
                    Indent = false,
                    OmitXmlDeclaration = false
                };

                using (var textWriter = new StringWriter())
                {
                    using (var xmlWriter = XmlWriter.Create(textWriter, settings))
                    {
                        xmlserializer.Serialize(xmlWriter, value);
                    }
                    // Reading the text after the inner using has disposed the XmlWriter ensures
                    // its buffered output has reached the StringWriter.
                    return textWriter.ToString();
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Unlike Serialize, this uses the runtime type of value. Its output is indented and has no
        /// XML declaration.
        /// </summary>
        public static string SerializeToCustomXML<T>(T value)
        {
            try
            {
                if (value == null)
                {
                    return null;
                }

                // A namespace list holding only the empty name keeps the serializer from adding
                // its default xsi and xsd namespace declarations to the root element.
                var xmlns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
                var obj = new XmlSerializer(value.GetType());

                var settings = new XmlWriterSettings()
                {
                    Indent = true,
                    OmitXmlDeclaration = true
                };

                using (var textWriter = new StringWriter())
                {
                    using (var xmlWriter = XmlWriter.Create(textWriter, settings))
                    {
                        obj.Serialize(xmlWriter, value, xmlns);
                        return textWriter.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Its steps are the same as SerializeToCustomXML, so it gives the same output for the same
        /// value.
        /// </summary>
        public static string SerializeToPlainXML<T>(T value, XmlSerializerNamespaces amepsaces)
        {
            try
            {
                if (value == null)
                {
                    return null;
                }

                var xmlns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
                var obj = new XmlSerializer(value.GetType());

                var settings = new XmlWriterSettings()
                {
                    Indent = true,
                    OmitXmlDeclaration = true
                };

                using (var textWriter = new StringWriter())
                {
                    using (var xmlWriter = XmlWriter.Create(textWriter, settings))
                    {
                        obj.Serialize(xmlWriter, value, xmlns);
                        return textWriter.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Expects a SOAP 1.1 envelope whose Body holds exactly the element that maps to T.
        /// </summary>
        public static T DeserializeSoapObject<T>(string soapResponse)
        {
            try
            {
                // Takes the first Body in the SOAP envelope namespace, then that element's first
                // child node. First() throws if there is no Body. An empty Body gives a null node,
                // which fails at ToString.
                var SoapResponseElement = XDocument.Load(new StringReader(soapResponse))
                        .Descendants(XNamespace.Get("http://schemas.xmlsoap.org/soap/envelope/") + "Body").First().FirstNode;
                var SoapResString = SoapResponseElement.ToString();
                //Deserialize Object
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StringReader reader = new StringReader(SoapResString))
                {
                    return (T)(serializer.Deserialize(reader));
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

        }

        /// <summary>
        /// Reads a fault payload from the first element named detail that has no namespace, as SOAP
        /// 1.1 faults use. A detail element in a namespace is not matched.
        /// </summary>
        public static T DeserializeSoapErrorObject<T>(string soapResponse)
        {
            try
            {
                var SoapResponseElement = XDocument.Load(new StringReader(soapResponse))
                    .Descendants("detail").First().FirstNode;
                var SoapResString = SoapResponseElement.ToString();
                //Deserialize Object
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StringReader reader = new StringReader(SoapResString))
                {
                    return (T)(serializer.Deserialize(reader));
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

        }

        public static T Deserialize<T>(string xml)
        {
            try
            {
                // Null or empty input yields default(T), for example null for a class or 0 for an
                // int, instead of a parse error.
                if (String.IsNullOrEmpty(xml))
                {
                    return default(T);
                }
                XmlSerializer xmlserializer = new XmlSerializer(typeof(T));
                var settings = new XmlReaderSettings();
                using (StringReader textReader = new StringReader(xml))
                {
                    using (XmlReader xmlReader = XmlReader.Create(textReader, settings))
                    {
                        return (T)xmlserializer.Deserialize(xmlReader);
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }


    }
}
