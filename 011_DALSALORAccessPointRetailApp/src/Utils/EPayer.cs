/*
 * Payer kinds in which Consignee and Recipient are other names for Customer (2), so all three
 * compare equal.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum EPayer
    {
        Shipper = 1,
        Customer = 2,
        None = 0,
        Consignee = Customer,
        Recipient = Customer,
        DALSALORAccount = 3
    }
}
