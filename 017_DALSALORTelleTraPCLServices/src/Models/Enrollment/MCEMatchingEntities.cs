/*
 * Wraps the list of matching enrollment entities. JSON for it goes through
 * JsonWebServiceResponseConvert. In XML, each entry is an EnrollmentEntity element inside the
 * property's wrapper, and null entries are left out.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Newtonsoft.Json;
	using DALSALOR.TelleTra.PCL.Services.Utilities;

	public class MCEMatchingEntities
	{
		private List<MCEEnrollmentEntityType> enrollmentEntityField;

		[JsonConverter(typeof(JsonWebServiceResponseConvert<MCEEnrollmentEntityType>))]
		[System.Xml.Serialization.XmlArrayItemAttribute("EnrollmentEntity", IsNullable = false)]
 		public List<MCEEnrollmentEntityType> EnrollmentEntity
		{
			get
			{
				return this.enrollmentEntityField;
			}
			set
			{
				this.enrollmentEntityField = value;
			}
		}
	}
}
