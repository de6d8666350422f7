/*
 * Holds a profile's import-control defaults: label method, service, packaging, description, and
 * the first reference field with its type, barcode and required flags. Every value is kept as a
 * string.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class DALSALORImportControlProfilePreferencesType
    {

        public string ImportLabelMethod { get; set; }

        public string ImportServiceType { get; set; }

        public string DefaultCustomPackageTypeNameForImport { get; set; }

        public string ImportPackaging { get; set; }

        public string ImportMerchandiseDescription { get; set; }

        public string ImportReference1Value { get; set; }

        public string ImportReference1Type { get; set; }

        public string ImportReference1BarcodeIndicator { get; set; }

        public string ImportReference1RequiredIndicator { get; set; }
    }

}
