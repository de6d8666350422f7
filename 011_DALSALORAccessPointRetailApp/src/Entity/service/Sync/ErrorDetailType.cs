namespace DALSALOR.AccessPoint.RetailApp.Entity.service.Sync
{
    using System.Xml.Serialization;

    /// <summary>
    /// One ErrorDetail of the carrier's error XML.
    /// </summary>
    [XmlType(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Error/v1.1")]
    public class ErrorDetailType
    {
        public string Severity { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }
    }
}
