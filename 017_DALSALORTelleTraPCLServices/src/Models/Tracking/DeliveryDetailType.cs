/*
 * Pairs a CommonCodeDescriptionType with a date and a time kept as plain strings.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DeliveryDetailType
    {

        private CommonCodeDescriptionType typeField;

        private string dateField;

        private string timeField;

        /// <summary>
        /// Type is a nested object that stays null until set, so read Type.Code or Type.Description
        /// only after a null check.
        /// </summary>
        public CommonCodeDescriptionType Type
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

        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public string Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
    }
}
