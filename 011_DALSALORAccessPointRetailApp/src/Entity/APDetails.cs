namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using DALSALOR.AccessPoint.RetailApp.Utils;

    /// <summary>
    /// The access point profile as the service last sent it: address, program state, label and
    /// printer settings, the features it supports and today's smart pickup time.
    /// </summary>
    public class APDetails : BaseModel
    {
        public string ApId { get; set; }

        public string PrivateApId { get; set; }

        public string PrivateUserId { get; set; }

        /// <summary>
        /// A ProgramState value.
        /// </summary>
        public int ProgramState { get; set; }

        public string BusinessName { get; set; }

        public string EnterpriseName { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string City { get; set; }

        public string StateProvinceCode { get; set; }

        public string PrimaryPostalCode { get; set; }

        public string SecondaryPostalCode { get; set; }

        public string CountryCode { get; set; }

        public string TimezoneOffset { get; set; }

        /// <summary>
        /// Where the device last found itself, and whether the app may read its location.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string LocationPermissionStatus { get; set; }

        public bool IsShelfLocationEnabled { get; set; }

        public bool IsShelfLocationRequired { get; set; }

        public LabelFormat LabelFormat { get; set; }

        public decimal LabelHeight { get; set; }

        public decimal LabelWidth { get; set; }

        public string PrinterName { get; set; }

        public string PrinterIP { get; set; }

        public string PrinterPort { get; set; }

        public bool IsShippingTicketProcessing { get; set; }

        public bool IsMyChoiceEnrollmentSupported { get; set; }

        public bool ScaleIndicator { get; set; }

        public bool IsConsolidationReturnsSupported { get; set; }

        public bool IsClickAndCollect { get; set; }

        public string PickupType { get; set; }

        public string PickupTypeCode { get; set; }

        public string PickupTypeDescription { get; set; }

        public string Time { get; set; }

        public string Dow { get; set; }
    }
}
