/*
 * Holds one phone number together with a text describing its call charge.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.ContactUs
{
    public class ContactPhone
    {
        public string Number { get; set; }
        public string ChargeDescription { get; set; }
    }
}
