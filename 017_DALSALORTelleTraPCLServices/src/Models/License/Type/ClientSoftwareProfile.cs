/*
 * Describes client software by its installer, product name, provider and version number. These are
 * four strings held in private fields behind plain get and set properties. All four start as the
 * empty string, so a value that was never set reads "" rather than null.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Type
{
    public class ClientSoftwareProfile
    {
        /// <summary>
        /// The "" defaults hold only until a setter runs; assigning null stores null.
        /// </summary>
        private string softwareInstaller = "";
        private string softwareProductName = "";
        private string softwareProvider = "";
        /// <summary>
        /// The version is kept as free text, so nothing here checks its format or compares it;
        /// "1.2" and "v1.2" are both stored as given.
        /// </summary>
        private string softwareVersionNumber = "";

        /// <summary>
        /// ClientSoftwareProfile
        /// </summary>
        public ClientSoftwareProfile()
        {

        }

        /// <summary>
        /// SoftwareInstaller
        /// </summary>
        public string SoftwareInstaller
        {
            get { return softwareInstaller; }
            set { softwareInstaller = value; }
        }

        /// <summary>
        /// SoftwareProductName
        /// </summary>
        public string SoftwareProductName
        {
            get { return softwareProductName; }
            set { softwareProductName = value; }
        }

        /// <summary>
        /// SoftwareProvider
        /// </summary>
        public string SoftwareProvider
        {
            get { return softwareProvider; }
            set { softwareProvider = value; }
        }

        /// <summary>
        /// SoftwareVersionNumber
        /// </summary>
        public string SoftwareVersionNumber
        {
            get { return softwareVersionNumber; }
            set { softwareVersionNumber = value; }
        }

    }
}
