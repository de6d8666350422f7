/*
 * Scan event kinds numbered implicitly in order of declaration, from SHIPPER_DROP_OFF at 0 to
 * REPORT_LOSS at 18. CONSIGNEE_PICKUP, for example, is 7. Inserting, removing or reordering a
 * member shifts every later value and changes any number that has been stored or sent.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum ScanEventTypeEnum
    {
        SHIPPER_DROP_OFF = 0,
        AP_POSSESSION_FROM_DALSALOR,
        SHIPPER_RECOVERY,
        AP_CNC_DISPOSSESSION_DALSALOR_PICKUP,
        CNC_RETENTION,
        CANCEL_CONSIGNEE_PICKUP,
        CANCEL_REFUSAL,
        CONSIGNEE_PICKUP,
        CLAIMANT_REFUSAL_CANCEL,
        CLAIMANT_REFUSAL_DUPLICATE,
        CLAIMANT_REFUSAL_TOO_EXPENSIVE,
        CLAIMANT_REFUSAL_TOO_LATE,
        CLAIMANT_REFUSAL_DAMAGED,
        CLAIMANT_REFUSAL_DID_NOT_WANT,
        CLAIMANT_REFUSAL_DID_NOT_ORDER,
        CLAIMANT_REFUSAL_NO_PAY,
        EPRA_REFUSAL,
        REPORT_DAMAGE,
        REPORT_LOSS
    }
}
