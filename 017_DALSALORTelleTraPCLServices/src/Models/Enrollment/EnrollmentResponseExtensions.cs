/*
 * Wraps each enrollment service response, or a fault, in a new EnrollmentModel by storing it in
 * the one model field that matches its type. Every method returns a fresh model and never returns
 * null. A null response still yields a model; it just gets nothing assigned here, so callers
 * should test the relevant field instead of the result.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public static class EnrollmentResponseExtensions
	{
		public static EnrollmentModel ToCheckUserMCAccessResult(this CheckUserMCAccessResponse response)
		{
			var result = new EnrollmentModel();

			// On null the field keeps whatever value EnrollmentModel's own construction gives it,
			// so the returned model looks like one built from no response.
			if (response != null)
			{
				result.checkUserMCAccessResponse = response;
			}

			return result;
		}

		public static EnrollmentModel ToGetAvailableMCCountriesResult(this GetAvailableMCCountriesResponse response)
		{
			var result = new EnrollmentModel();

			if (response != null)
			{
				result.availableMCCountriesResponse = response;
			}

			return result;
		}
		public static EnrollmentModel ToGetEnrollmentsResult(this GetEnrollmentsResponse response)
		{
			var result = new EnrollmentModel();

			if (response != null)
			{
				result.enrollmentsResponse = response;
			}

			return result;
		}
		public static EnrollmentModel SimplifiedEnrollmentResult(this SimplifiedEnrollmentResponse response)
		{
			var result = new EnrollmentModel();

			if (response != null)
			{
				result.simplifiedEnrollmentResponse = response;
			}

			return result;
		}

		public static EnrollmentModel ToFaultResult(this Models.Common.Fault response)
		{
			var result = new EnrollmentModel();

			if (response != null)
			{
				result.faultResponse = response;
			}

			return result;
		}
	}
}
