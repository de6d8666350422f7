namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// A scanned-package list changed in its adapter (a row removed).
    /// </summary>
    public interface IAdapterAction
    {
        void UpdateScannedList(object data);
    }

    /// <summary>
    /// The checked rows of a list changed.
    /// </summary>
    public interface ICheckBoxAction
    {
        void UpdateSelectedItems();
    }

    /// <summary>
    /// A prepaid-return (EATN/PPATN) or shipping-ticket row asks for a scan, a scanned value or
    /// a validation of a typed barcode.
    /// </summary>
    public interface IEatnAdapterAction
    {
        void TriggerScanAction(object data, int pos);
        void TriggerScanDataSet(object data, int pos);
        void TriggerValidateAction(object data, int pos, string barcode);
    }

    /// <summary>
    /// A pickup row was selected, refused or swapped.
    /// </summary>
    public interface IPickUpAdapterAction
    {
        void UpdateAction(object data, int pos, bool update);
    }
}
