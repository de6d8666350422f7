/*
 * Describes one notification recipient entry: a type, an email address and four indicator strings,
 * one for preference and one each for delivery, exception and ship notices.
 */
using System;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ShipNotificationPreferencesType
    {
        private string typeField;

        private string eMailField;

        private string prefferedIndicatorField;

        private string qVNDeliveryIndicatorField;

        private string qVNExceptionIndicatorField;

        private string qVNShipIndicatorField;

        /// <summary>
        /// Type is free text; nothing here restricts it to particular values.
        /// </summary>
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

        public string EMail
        {
            get
            {
                return this.eMailField;
            }
            set
            {
                this.eMailField = value;
            }
        }

        /// <summary>
        /// XmlSerializer takes the element name from the property, so the spelling
        /// PrefferedIndicator must stay as is to match the data.
        /// </summary>
        public string PrefferedIndicator
        {
            get
            {
                return this.prefferedIndicatorField;
            }
            set
            {
                this.prefferedIndicatorField = value;
            }
        }

        /// <summary>
        /// The three QVN indicators are independent strings, not bools; each stays null unless set,
        /// and a null one is omitted from XML output.
        /// </summary>
        public string QVNDeliveryIndicator
        {
            get
            {
                return this.qVNDeliveryIndicatorField;
            }
            set
            {
                this.qVNDeliveryIndicatorField = value;
            }
        }

        public string QVNExceptionIndicator
        {
            get
            {
                return this.qVNExceptionIndicatorField;
            }
            set
            {
                this.qVNExceptionIndicatorField = value;
            }
        }

        public string QVNShipIndicator
        {
            get
            {
                return this.qVNShipIndicatorField;
            }
            set
            {
                this.qVNShipIndicatorField = value;
            }
        }
    }
}
