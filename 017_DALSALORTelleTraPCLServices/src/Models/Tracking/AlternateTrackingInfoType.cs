/*
 * Holds one alternate tracking entry as three plain strings: Type, Description and Value. Each
 * property only reads or writes its backing field, so null and empty values pass through
 * unchanged.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AlternateTrackingInfoType
    {

        private string typeField;

        private string descriptionField;

        private string valueField;

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <summary>
        /// Value stays a string whatever Type says, so any parsing is left to the caller.
        /// </summary>
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
