/*
 * Holds one package's details on top of ScanDetails: identifier, tracking number, weight with its
 * own unit, size, label and packing-slip images stored as strings, and the chosen carrier.
 * ShippingTicketDtls lists these objects as pre-label packages, and PackageScanDtls lists them as
 * packages.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class PackageInfoDtls : ScanDetails
    {
        public long Id
        {
            get;
            set;
        }

        public Dimension Dimension
        {
            get;
            set;
        }

        public decimal Weight
        {
            get;
            set;
        }

        public string WeightUoM
        {
            get;
            set;
        }

        public string TrackingNo
        {
            get;
            set;
        }

        public string LabelImage
        {
            get;
            set;
        }

        public string PackingSlipImage
        {
            get;
            set;
        }

        public Carrier SelectedCarrier
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Package size; UoM applies to all three measurements and is separate from the weight unit on
    /// PackageInfoDtls.
    /// </summary>
    public class Dimension
    {
        public decimal Length
        {
            get;
            set;
        }

        public decimal Width
        {
            get;
            set;
        }

        public decimal Height
        {
            get;
            set;
        }

        public string UoM
        {
            get;
            set;
        }
    }
}
