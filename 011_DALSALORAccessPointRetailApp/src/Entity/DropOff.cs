namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using System;

    /// <summary>
    /// A package dropped off at the counter, by a customer or a driver (DropBy).
    /// </summary>
    public class DropOff : BaseModel
    {
        public string Barcode { get; set; }

        public int BarcodeType { get; set; }

        public string DropBy { get; set; }

        public DateTime ScanDate { get; set; }

        public string ScanTypeCode { get; set; }

        public string ShelfLocation { get; set; }

        public int CarrierType { get; set; }

        public string AccountNumber { get; set; }

        public string AccountCountry { get; set; }
    }
}
