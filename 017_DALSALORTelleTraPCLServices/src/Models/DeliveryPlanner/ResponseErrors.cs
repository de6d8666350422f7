/*
 * Holds one error as a code and a message, two independent strings that are null until set. The
 * shape matches ResponseWarnings, but they are separate types, so one cannot be used where the
 * other is expected.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class ResponseErrors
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
