namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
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
}
