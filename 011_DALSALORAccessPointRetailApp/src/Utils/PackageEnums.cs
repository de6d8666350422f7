namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    #region Enums

    /// <summary>
    /// Status of a package in the access point's inventory, stored as a two-digit code ("01"...).
    /// The codes follow PackageVisibilityQueryType: 01 inbound, 02 out to the carrier, 03 held for the
    /// consignee, 06 dispossessed, 09 invalid.
    /// </summary>
    public enum PackageStatus
    {
        /* Do not modify the values */
        Unknown = 0,
        Inbound_Accept = 1,
        Out_For_Attempted_Delivery = 2,
        On_Hold = 3,
        Accept_Delayed = 4,
        Dispossed = 6,
        Invalid = 9,
        /// <summary>
        /// Other names the Android head uses for the members above, then the states of delivered and returned packages.
        /// </summary>
        INBOUND = Inbound_Accept,
        INVALID_PACKAGE = Invalid,
        CUSTOMER_DROPOFF = 8,
        Delivered = 10,
        Collected = 11,
        Charged = 12,
        Returned = 13,
        RETURNED = Returned,
        Void = 14,
        CONSOLIDATED = 15,
        CONSOLIDATED2 = 16,
        INX = 17,
        UPSSTOREDRELEASED = 18
    }

    /// <summary>
    /// Package status of a search result, as a two-digit code of the same series as PackageStatus
    /// (numbers, which the search formats with "D2").
    /// </summary>
    public static class CarrierPackageStatus
    {
        public const int Inbound = 1;
        public const int ReadyForCarrier = 2;
        public const int Accepted = 3;
        public const int Dispossessed = 6;
        public const int TradeInDropOff = 8;
        public const int Invalid = 9;
    }

    /// <summary>
    /// Status of an inventory package as the smart scan reads it.
    /// </summary>
    public enum PackageUpdateStatus
    {
        Delivery = 1,
        PickUp = 2,
        Inventory = 3,
        ClickAndCollect = 5,
        /// <summary>
        /// Already dropped off (the drop-off code).
        /// </summary>
        AlreadyProcessedSmartScan = 8
    }

    /// <summary>
    /// Sub status set on a package picked up by the carrier.
    /// </summary>
    public enum PackageSubStatus
    {
        Pickup = 2
    }

    /// <summary>
    /// Inventory kinds: active packages are the ones held for the consignee.
    /// </summary>
    public enum InventoryType
    {
        ActivePackage = 3
    }

    /// <summary>
    /// Package indicator codes of the service.
    /// </summary>
    public enum PostalIndicator
    {
        AdultSignature = 1,
        AddresseeOnly = 2,
        CommercialInvoice = 3,
        CustomerDrop = 4,
        PostalIDVerified = 5
    }

    /// <summary>
    /// Delivery confirmation required by a package (training data).
    /// </summary>
    public enum DeliveryConfirmation
    {
        ConfirmationRequired = 1
    }

    /// <summary>
    /// Adult signature indicator code sent with a package.
    /// </summary>
    public enum AdultSignatureIndicatorEnum
    {
        ErsIndicator = 1
    }

    /// <summary>
    /// Date type codes of a package.
    /// </summary>
    public enum DateTimeCodeEnum
    {
        ScheduledDeliveryDate = 1,
        LastCollectionDate = 2,
        PossessionScanDate = 3
    }

    /// <summary>
    /// Id type codes of accounts and packages.
    /// </summary>
    public enum AccountIDType
    {
        TrackingNo = 1,
        ShipAccountInfo = 2,
        OTCAccountInfo = 3,
        VATId = 4
    }

    /// <summary>
    /// Name type codes of a package's parties.
    /// </summary>
    public enum ePartnerType
    {
        ConsigneeName = 1,
        ConsigneeCompanyName = 2,
        Shipper = 3
    }

    /// <summary>
    /// Id type codes of a scan.
    /// </summary>
    public enum IdType
    {
        STId = 1,
        LastFourDigitPhoneNumber = 2
    }

    /// <summary>
    /// Id type code of a prelabel package.
    /// </summary>
    public enum PackageIdType
    {
        DALSALORPackageId = 1
    }

    /// <summary>
    /// Scan events of consolidated returns, sent by name.
    /// </summary>
    public enum ScanEvents
    {
        SHIPPER_DROP_OFF
    }

    /// <summary>
    /// Outbound carrier type codes.
    /// </summary>
    public enum OutBoundCarrierType
    {
        DALSALOR = 1,
        OTC = 2
    }

    /// <summary>
    /// Indicator codes of a shipper account.
    /// </summary>
    public enum IndicatorEnum
    {
        EligibleForClickAndCollect = 1
    }

    /// <summary>
    /// Monies type codes: amounts due and received.
    /// </summary>
    public enum MonieType
    {
        Due = 1,
        Received = 2
    }

    #endregion
}
