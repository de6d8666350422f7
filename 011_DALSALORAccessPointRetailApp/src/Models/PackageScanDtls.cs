/*
 * Holds the data for a package scan on top of ScanDetails: consignee name and signature,
 * adult-signature indicator, scan module, payments received, package details, shipper and
 * customer. The helper classes describe a payment line, a customer with plain and encrypted VAT
 * identifiers, a postal address, and geographic locations attached to that address. All members
 * are plain auto-properties without validation, so lists and nested objects stay null until they
 * are assigned.
 */
using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class PackageScanDtls : ScanDetails
    {
        public string ConsigneeName
        {
            get;
            set;
        }

        public string ConsigneeSignature
        {
            get;
            set;
        }

        public string AdultSignatureIndicator
        {
            get;
            set;
        }

        public string EncryptionKey { get; set; }

        public string Reason { get; set; }

        public ScanModule ScanModule { get; set; }

        /// <summary>
        /// One entry per payment received, each with its own tracking number, amount type, amount
        /// and currency.
        /// </summary>
        public List<PackagePaymentReceivedInfo> PaymentsReceived { get; set; }

        public List<PackageInfoDtls> PackageInfoPackages { get; set; }

        public string EPRAPin { get; set; }

        public ShipperDetails ShipperInfo { get; set; }

        public CustomerInfo CustomerInfo { get; set; }

        public bool IsPpATNResend { set; get; }

        public bool DoPrint { get; set; }

    }

    public class PackagePaymentReceivedInfo
    {
        public int PackagePaymentReceivedInfoId { get; set; }

        public int InventoryId { get; set; }

        public string TrackNo { get; set; }

        public string AmountsReceivedType { get; set; }

        public decimal AmountsReceived { get; set; }

        public string Currency { get; set; }
    }

    public class CustomerInfo
    {
        public string CustomerVatId { get; set; }

        /// <summary>
        /// Kept alongside the plain CustomerVatId and its own EncryptionKey; nothing in these
        /// classes keeps the two identifiers consistent.
        /// </summary>
        public string EncryptedCustomerVatId { get; set; }

        public string EncryptionKey { get; set; }

        public string CustomerName { get; set; }

        public Address Address { get; set; }

        public eCustomerType CustomerType { get; set; }
    }

    public class Address
    {
        public String[] AddressLines { get; set; }
        public String Urbanization { get; set; }
        public String City { get; set; }
        public String StateOrProvince { get; set; }
        public String PrimaryPostalCode { get; set; }
        public String SecondaryPostalCode { get; set; }
        public String CountryCode { get; set; }
        public List<Location> Locations { get; set; }
    }

    public class Location
    {
        public GeoLocationType Type { get; set; }
        public String Value { get; set; }
    }
}
