/*
 * Adds an MCEnrollmentResponse payload to everything WebServiceResponseExt already carries.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Xml.Serialization;
	using DALSALOR.TelleTra.PCL.Services.Models.Response;

	public class MCEnrollmentResponseExt : WebServiceResponseExt
	{
		public MCEnrollmentResponse MCEnrollmentResponse { get; set; }
	}
}
