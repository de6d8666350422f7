/*
 * Handles entity verification calls by returning MCEnrollmentResponseExt objects read from JSON.
 * None of the arguments, including the activation code, affects the result; the static
 * MockValues.MCEnrollmentResponse mode alone picks the file, so every call under one mode returns
 * the same data.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Attributes.Testing.Mock;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services.Enrollment;
using PackageMatchingService = DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service.PackageMatchingService;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    [MockReplacement(typeof(IPackageMatchingService), typeof(PackageMatchingService))]
    public class PackageMatchingMockService : IPackageMatchingService
    {
		/// <summary>
		/// The requestType string is not read, so an entity change gives the same reply whatever
		/// kind of change is requested.
		/// </summary>
		public Task<MCEnrollmentResponseExt> ChangeEnrollmentEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType entityInfoType, string requestType, Locale locale, OSTypEnum osType)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		public Task<MCEnrollmentResponseExt> ResendVerificationEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, Locale locale, OSTypEnum osType)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		/// <summary>
		/// An activation code, correct or not, succeeds or fails only according to the mode; to
		/// test a rejected code, set MC_ENROLLMENT_FAILED before the call.
		/// </summary>
		public Task<MCEnrollmentResponseExt> VerifyEnrollmentEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, string activationCode, Locale locale, OSTypEnum osType)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		/// <summary>
		/// Unlisted mode values fall back to the renewal-eligible file instead of raising an error.
		/// </summary>
		private string GetMCEnrollmentResponseFileName()
		{
			string FileName;
			switch (MockValues.MCEnrollmentResponse)
			{
				case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_UPGRADE_ELIGIBLE:
					FileName = "MCEnrollmentResponseExt_UpgradeEligible.json";
					break;
				case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_RENEWAL_ELIGIBLE:
					FileName = "MCEnrollmentResponseExt_RenewalEligible.json";
					break;
				case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_FAILED:
					FileName = "MCEnrollmentResponseExt_Failed.json";
					break;
				default:
					FileName = "MCEnrollmentResponseExt_RenewalEligible.json";
					break;
			}

			return FileName;
		}
	}
}
