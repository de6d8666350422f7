namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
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
