/*
 * Backs the home-page enrollment actions with responses parsed from JSON files. Every method
 * routes through the same file selector keyed on the static MockValues.MCEnrollmentResponse, so
 * the outcome of each action is set by that mode and not by the enrollment number, device or
 * alerts passed in.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Attributes.Testing.Mock;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services.Enrollment;
using MyChoiceHomePageService = DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service.MyChoiceHomePageService;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    [MockReplacement(typeof(IMyChoiceHomePageService), typeof(MyChoiceHomePageService))]
    public class MyChoiceHomePageMockService : IMyChoiceHomePageService
    {
		public Task<MCEnrollmentResponseExt> ReactivateCancelledEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		/// <summary>
		/// DeviceId is accepted but not used; under the current mode, a renewal returns the same
		/// file that a reactivation would.
		/// </summary>
		public Task<MCEnrollmentResponseExt> RenewSuspendedEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType, string DeviceId)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		/// <summary>
		/// The alerts are not stored anywhere, so nothing from them survives the call.
		/// </summary>
		public Task<MCEnrollmentResponseExt> UpdateDeliveryAlertsAsync(string enrollmentNumber, List<DeliveryAlertsType> alerts, Locale locale, OSTypEnum osType)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		/// <summary>
		/// MC_ENROLLMENT_FAILED selects the failed file, MC_ENROLLMENT_UPGRADE_ELIGIBLE the upgrade
		/// file, and any other value, listed or not, the renewal-eligible file.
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
