/*
 * Holds a packaging unit count as a string Value together with a code-description Type. The
 * explicit backing fields add no checks, so both properties behave like plain auto-properties and
 * accept null.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class NumberOfPackagingUnitType
    {
        #region Property Type
        CommonCodeDescriptionType typeField;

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
        #endregion Property Type

        #region Property Value
        string valueField;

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
        #endregion Property Value
    }
}
