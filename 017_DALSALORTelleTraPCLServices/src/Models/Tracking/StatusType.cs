/*
 * Holds the status of one shipment activity as six independent strings: ActivityType, Description,
 * ActivityCode, StatusCode, Code and Type. Nothing here checks or links them, so any of them may
 * be null, and a caller must pick which code to read. ShipmentActivityType.Status holds one
 * instance.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    using System;
    
    
    public class StatusType
    {
        
        private string activityTypeField;
        
        private string descriptionField;
        
        private string activityCodeField;
        
        private string statusCodeField;
        
        private string codeField;
        
        private string typeField;
        
        public string ActivityType
        {
            get
            {
                return this.activityTypeField;
            }
            set
            {
                this.activityTypeField = value;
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
        
        public string ActivityCode
        {
            get
            {
                return this.activityCodeField;
            }
            set
            {
                this.activityCodeField = value;
            }
        }
        
        /// <summary>
        /// StatusCode, ActivityCode and Code are separate fields, and setting one never changes the
        /// others.
        /// </summary>
        public string StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
            }
        }
        
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
        
        /// <summary>
        /// Type is a plain string, unlike ShipmentAddress.Type, which is a code and description
        /// pair.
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
    }
}
