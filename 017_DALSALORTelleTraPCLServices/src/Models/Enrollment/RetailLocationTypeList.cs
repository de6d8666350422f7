/*
 * Wraps the retail location list. In XML each entry is a RetailLocation element inside a
 * RetailLocation wrapper, and JSON goes through the converter typed to RetailLocationType.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class RetailLocationTypeList
	{
		private List<RetailLocationType> retailLocationField;

		[XmlArrayItem("RetailLocation", IsNullable = false)]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<RetailLocationType>))]
		public List<RetailLocationType> RetailLocation
		{
			get
			{
				return this.retailLocationField;
			}
			set
			{
				this.retailLocationField = value;
			}
		}
	}
}
