/*
 * Holds one warning as a code and a message, two strings that are null until set. It mirrors
 * ResponseErrors field for field but is a distinct type, so the two are never interchangeable.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class ResponseWarnings
    {
        private string code;

        private string message;

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }
    }
}
