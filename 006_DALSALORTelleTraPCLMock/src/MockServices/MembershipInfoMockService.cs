/*
 * Serves household and membership updates with canned MCEnrollmentResponseExt objects read from
 * JSON. All three public methods ignore their arguments and share one file selector, so under a
 * given MockValues.MCEnrollmentResponse setting they return identical data; only that static
 * setting changes which enrollment state the caller sees.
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
using MembershipInfoService = DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service.MembershipInfoService;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    [MockReplacement(typeof(IMembershipInfoService), typeof(MembershipInfoService))]
    public class MembershipInfoMockService : IMembershipInfoService
    {
		/// <summary>
		/// Each call builds a new reader and returns an already-completed task, so a missing file
		/// or parse error is thrown synchronously from this call rather than through the task.
		/// </summary>
		public Task<MCEnrollmentResponseExt> CompleteHouseholdMembersAsync(string enrollmentToken, string fraudInfoString, Locale locale, OSTypEnum osType)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		/// <summary>
		/// The contact list is not read, so an empty or null list returns the same response as any
		/// other.
		/// </summary>
		public Task<MCEnrollmentResponseExt> UpdateHouseholdInfoAsync(string enrollmentNumber, List<MCEContactInfoType> contactList, string fraudInfoString, Locale locale, OSTypEnum osType)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		public Task<MCEnrollmentResponseExt> UpdateMembershipInfoAsync(EnrollmentInfoTypeForRequest enrollmentInfo, bool isEligibleForAutoRenewal, bool useOriginalAddress, string enrollmentNumber, string enrollemtToken, Locale locale, OSTypEnum osType, string fraudInfoJsonString)
		{
			var mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
		}

		/// <summary>
		/// Chooses between the upgrade-eligible, renewal-eligible and failed files; any value
		/// outside those three cases gets the renewal-eligible file.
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
