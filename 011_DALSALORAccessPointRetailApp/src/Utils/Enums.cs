namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    #region Enums

    /// <summary>
    /// Carrier Account Status enum
    /// </summary>
    public enum CarrierAccountStatusEnum : int
    {
        /* Do not modify the values */
        ACTIVE = 0,
        /// <summary>
        /// Values stay fixed because they are stored or exchanged as integers; renumbering would
        /// change how existing data is read.
        /// </summary>
        INACTIVE = 1,
        CANCELED = 2,
        PENDING = 3,
        INCOMPLETE = 4,
        SUSPENDED = 5,
        UNKNOWN = 6
    }

    /// <summary>
    /// Shares the first three names of CartonSortType, which adds NONE and MIXED for cartons
    /// without one sort or with several.
    /// </summary>
    public enum ColorCodeType
    {
        TTA_SORT,
        TTA_SOFT,
        TTS
    }

    public enum CloseBagAlertType
    {
        HARD_CLOSE_ALERT,
        SOFT_CLOSE_ALERT,
        NO_ALERT,
        /// <summary>
        /// The names the screens use: NONE, SOFT and HARD are the three alerts above; Manual is the
        /// close the user asks for.
        /// </summary>
        NONE = NO_ALERT,
        SOFT = SOFT_CLOSE_ALERT,
        HARD = HARD_CLOSE_ALERT,
        Manual
    }

    public enum CartonSortType
    {
        TTA_SORT,
        TTA_SOFT,
        TTS,
        NONE,
        MIXED,
        EATN,
        Returns,
        Manual,
        SKUSort,
        NEW_NODE,
        MediumRed,
        MediumGreen,
        MediumBlue
    }

    /// <summary>
    /// How a consolidated return was entered, sent with its RMA calls as an integer.
    /// </summary>
    public enum ConsolidatedScanMethod
    {
        Manual
    }

    public enum AccessPointIndicatorTypeEnum
    {
        /// <summary>
        /// Values are explicit, sparse codes, so they must not be renumbered.
        /// </summary>
        PayAtStoreIndicator = 12,
        AcceptsMyChoiceIndicator = 14,
        RejectsMyChoice = 914
    }


    /// <summary>
    /// Barcode Type enum
    /// </summary>
    public enum BarcodeType
    {
        /* Do not modify the values */
        Unknown = 0,
        /// <summary>
        /// Fixed integers, so append new types at the end rather than inserting them.
        /// </summary>
        TrackingNumber = 1,
        ShippingTicketId = 2,
        PreLabelPackageId = 3,
        PpATNNumber = 4,
        eATNNumber = 5,
        INFONoticeBarcode = 6,
        NotificationBarcode = 7,
        /// <summary>
        /// Other names the Android head uses for the members above (same values, so the drop-off detection loop is unchanged).
        /// </summary>
        NONE = Unknown,
        TRACKING = TrackingNumber,
        Tracking = TrackingNumber,
        TrackingNo = TrackingNumber,
        Eatn = TrackingNumber, // the inventory search's tracking number, searched and given its carriers as one
        QR = TrackingNumber, // the same for the Pickup screen's search (and its rows' TrackNo)
        ShippingTicket = ShippingTicketId,
        SHIPPING_TICKET = ShippingTicketId,
        ShippingTicketID = ShippingTicketId,
        RT_SHIPPING_TICKET = ShippingTicketId,
        Prelabel = PreLabelPackageId,
        PPATN = PpATNNumber,
        EATN = eATNNumber,
        EATNPackage = eATNNumber,
        /// <summary>
        /// Kinds of code the scanners report that the access point does not validate itself
        /// (symbologies and codes of other services); BarcodeValidator tries only the types above.
        /// </summary>
        DALSALOR = 8,
        PpatnPrelabel = 10,
        NewShippingTicketID = 11,
        LabellessReturns = 13,
        ConsolidatedReturn = 14,
        Return = 15,
        PackageId = 16,
        Package = 17,
        Pieces = 18,
        Manual = 19,
        Generic = 20,
        HUMAN_READABLE_BARCODE = 21,
        IMPB = 22,
        AFNLF = 23,
        UPSSUPod = 24,
        ASCC = 25,
        Tcn = 26,
        InternationalAWBNo = 27,
        HighDensity8 = 28,
        GS1PS = 29,
        GS1_128 = 30,
        Code128 = 31,
        PDF417 = 32
    }

    /// <summary>
    /// Barcode Error Type enum
    /// </summary>
    public enum BarcodeErrorType
    {
        /// <summary>
        /// No explicit values, so inserting a member shifts the numbers of the ones after it.
        /// </summary>
        InvalidBarcode,
        DuplicateBarcode,
        MultiPkgScan
    }

    /// <summary>
    /// Carrier Type enum
    /// </summary>
    public enum CarrierType
    {
        /* Do not modify the values */
        Unknown = 0,
        /// <summary>
        /// Fixed integers like the other enums marked not to modify; Unknown stays 0 as the
        /// default.
        /// </summary>
        DALSALOR = 1,
        Kiala = 2,
        OTC = 3,
        None = Unknown,
        UNKNOWN = Unknown,
        /// <summary>
        /// A mail-service package (a code that is not a tracking number).
        /// </summary>
        DALSALORMail = 4,
        /// <summary>
        /// A package held by the access point itself.
        /// </summary>
        AccessPoint = 5,
        Dalsalor = DALSALOR
    }
    #endregion
}
