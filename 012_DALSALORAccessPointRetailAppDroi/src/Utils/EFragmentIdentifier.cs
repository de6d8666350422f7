namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The screens HomeActivity can show (HomeActivity.NavigateToView); Default is none.
    /// </summary>
    public enum EFragmentIdentifier
    {
        Default,
        AdminstrationHelp,
        CloseBag,
        CloseBagDetailsForSticker,
        CloseBagEuropeHelp,
        CloseBagReprintHelp,
        ClosePolyBagHelp,
        ConsolidatedManager,
        ConsolidatedReturnsEurope,
        ConsolidatedReturnsEuropeHelp,
        ConsolidationNonConsolidationReturns,
        CustomerDropOff,
        CustomerDropOffComplete,
        CustomerDropoffHelp,
        CustomerPickupHelp,
        DriverDelivery,
        DriverDeliveryHelp,
        EATNDetails,
        EATNSummary,
        Home,
        Inventory,
        InventoryCarrier,
        InventoryHelp,
        InventoryScannedPackages,
        InventorySearch,
        LabellessReturn_ProcessShipper,
        LabellessReturn_ShipperList,
        LabellessReturn_Summary,
        LabellessReturn_VAT_CustomerTypeSelection,
        LabellessReturn_VAT_Details,
        LabellessReturn_VAT_NonResidentTypeSelection,
        LicensePlateDetails,
        MessageDetails,
        Messages,
        MessagesHelp,
        MyChoiceDetails,
        MyChoiceEnrollment,
        OfflineDataCapture,
        PPATNDetails,
        PPATNSummary,
        PickUp,
        PickUpCarrier,
        PickUpComplete,
        PickUpDisclaimer,
        PickUpEPRARetry,
        PickUpFilterListFragment,
        PickUpPayment,
        PickUpPayment_VAT_CustomerTypeSelection,
        PickUpPayment_VAT_Details,
        PickUpPayment_VAT_NonResidentTypeSelection,
        PickUpScannedPackages,
        PickUpSelected,
        PickUpSignature,
        PickUpSwapPackage,
        PickUpVerification,
        PpATNBagList,
        Reciept,
        ReturnManagementBagDetails,
        ReturnManagementHelp,
        ScannedPackagesInfo,
        Settings,
        ShippingTicketDetails,
        ShippingTicketPackageList,
        ShippingTicketSummary,
        SmartScanHelp,
        SwitchPrinting,
        TrainingMaterials,
        VoidScanCarrierSelection,
        VoidScanComplete,
        VoidScanHelp,
        VoidScanScannedPackage,
        VoidScanSelection
    }

    /// <summary>
    /// The module (flow) the current work belongs to, kept in ProcessData.mCurrentModule.
    /// </summary>
    public enum EModuleIdentifier
    {
        Home,
        CustomerDropOff,
        PickUp,
        DriverDelivery,
        Inventory,
        VoidScan,
        Messages,
        Settings,
        EATN,
        PPATN,
        ShippingTicket,
        LabellessReturn,
        ConsolidationReturns,
        ConsolidatedManager
    }
}

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The inventory lists kept in ProcessData.mInventoryList, by key name.
    /// </summary>
    public enum InventoryDataType
    {
        Inbound,
        ReadyforConsignee,
        ReadyforDALSALOR,
        DropOff,
        Invalid
    }
}

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The order states of a click-and-collect package on the pickup list (two-digit codes).
    /// </summary>
    public enum PACKAGE_STATUS_CODE
    {
        Order_Received = 1,
        Order_Pickedup_by_Broker = 2,
        Order_Damaged = 3,
        Order_Did_Not_Order = 4,
        Order_Misplaced = 5
    }
}
