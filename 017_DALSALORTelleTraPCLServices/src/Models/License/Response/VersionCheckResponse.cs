/*
 * An immutable pair of an integer action code and a message. The constructor fixes both, and the
 * getter-only properties getCode and getMessage expose them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.License.Response
{
    public class VersionCheckResponse
    {
        private readonly int actionCode;
        private readonly string versionMessage;

        /// <summary>
        /// Both values are stored exactly as given; a null message stays null.
        /// </summary>
        public VersionCheckResponse(int ActionCode, string Message)
        {
            actionCode = ActionCode;
            versionMessage = Message;
        }

        public int getCode
        {
            get { return actionCode; }
        }

        public string getMessage
        {
            get { return versionMessage; }
        }
    }
}
