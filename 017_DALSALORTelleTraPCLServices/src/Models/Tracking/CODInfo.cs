/*
 * Holds a COD amount and a COD type for a label, both strings stored and returned unchanged.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class CODInfo
    {
        private string lblCODAmount;

        private string lblCODType;

        /// <summary>
        /// LabelCODAmount is kept as received text and must be parsed before any arithmetic.
        /// </summary>
        public string LabelCODAmount
        {
            get
            {
                return this.lblCODAmount;
            }
            set
            {
                this.lblCODAmount = value;
            }
        }

        public string LabelCODType
        {
            get
            {
                return this.lblCODType;
            }
            set
            {
                this.lblCODType = value;
            }
        }
    }
}
