/*
 * Answers each delivery-change request with a response deserialized from a fixed JSON file,
 * ignoring headers and endpoint URLs. Several methods also write into the static MockValues store:
 * the redelivery, return-to-sender, will-call, upgrade, another-address and retail-location
 * submits record the request's RequestType in MockValues.DcoType, and a successful cancel clears
 * it again. Submitting delivery instructions copies them into MockValues before a reply is chosen.
 * The cancel and delivery-instruction replies depend on mode values in MockValues, so a test sets
 * those modes first, and later calls see the state that earlier calls left behind.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Attributes.Testing.Mock;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
	[MockReplacement(typeof(IMcclService), typeof(McclService))]
	public class McclMockService : IMcclService
	{
		/// <summary>
		/// The get and submit delivery-alert methods return the same response type from different
		/// files; nothing from the arguments reaches the result.
		/// </summary>
		public Task<MyChoiceDeliveryAlertsResponse> GetDeliveryAlertsResponseAsync(Dictionary<string, string> headers, string endPointUrl)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceDeliveryAlertsResponse>("MCCLGetDeliveryAlerts.json"));
		}

		/// <summary>
		/// The location request is not inspected, so every search returns the same parsed file.
		/// </summary>
		public Task<MyChoiceDalsalorLocationsResponse> GetDalsalorLocationsAsync(MyChoiceDalsalorLocationsRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceDalsalorLocationsResponse>("MCCLGetDalsalorLocations.json"));
		}

		/// <summary>
		/// The reply depends on MockValues.McclCancelDeliveryChange, and choosing the file in
		/// success mode also clears the recorded DcoType, undoing a change recorded by an earlier
		/// submit.
		/// </summary>
		public Task<MyChoiceCancelExistingResponse> SubmitCancelDeliveryChange(MyChoiceCancelExistingRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceCancelExistingResponse>(GetSubmitCancelDeliveryChangeFileName()));
		}

		public Task<MyChoiceDeliverToAnotherAddressResponse> SubmitDeliverToAnotherAddressAsync(MyChoiceDeliverToAnotherAddressRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			// Stored in shared state before the file is read, so the value stays set even if
			// reading or parsing throws; a null request throws before anything is stored.
			MockValues.DcoType = request.RequestType;
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceDeliverToAnotherAddressResponse>("MCCLDeliverToAnotherAddress.json"));
		}

		public Task<MyChoiceDeliveryAlertsResponse> SubmitDeliveryAlertsResponseAsync(MyChoiceDeliveryAlertsRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceDeliveryAlertsResponse>("MCCLSubmitDeliveryAlerts.json"));
		}

		/// <summary>
		/// Saving runs before the reply file is chosen, and both steps read the same mode, so in
		/// failed mode nothing is saved and the failure file is returned.
		/// </summary>
		public Task<MyChoiceSubmitDeliveryInstructionsResponse> SubmitDeliveryInstructionsAsync(MyChoiceSubmitDeliveryInstructionsRequest deliveryInstructions, Dictionary<string, string> headers, string endPointUrl)
		{
			SaveDeliveryInstructions(deliveryInstructions);

			MockFileReader mockFileReader = new MockFileReader();

			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceSubmitDeliveryInstructionsResponse>(GetDeliveryInstructionsFileName()));
		}

		/// <summary>
		/// Copies delivery instructions into MockValues only while the mode is
		/// Submit_Delivery_Instructions_Success. A null SecurityCode or LeaveAtCode leaves the
		/// stored value as it was rather than clearing it, so a later submit that omits a field
		/// keeps the earlier value.
		/// </summary>
		private void SaveDeliveryInstructions(MyChoiceSubmitDeliveryInstructionsRequest deliveryInstructions)
		{
			if (MockValues.McclSubmitDeliveryInstructions == McclSubmitDeliveryInstructionsEnum.Submit_Delivery_Instructions_Success)
			{
				// DeliveryInstructions itself must be non-null here, or this property access
				// throws.
				if (deliveryInstructions.DeliveryInstructions.SecurityCode != null)
				{
					MockValues.DriverInstructions_SecurityCode = (string)deliveryInstructions.DeliveryInstructions.SecurityCode;
				}

				if (deliveryInstructions.DeliveryInstructions.LeaveAtCode != null)
				{
					MockValues.DriverInstructions_LeaveAt = deliveryInstructions.DeliveryInstructions.LeaveAtCode;
				}

				// Only the exact strings "1" and "0" are stored; null, empty or any other value,
				// such as "yes", leaves DriverInstructions_ShipmentRelease unchanged.
				if (deliveryInstructions.DeliveryInstructions.AllowDriverRelease == "1")
				{
					MockValues.DriverInstructions_ShipmentRelease = "1";
				}
				else if (deliveryInstructions.DeliveryInstructions.AllowDriverRelease == "0")
				{
					MockValues.DriverInstructions_ShipmentRelease = "0";
				}
			}
		}

		public Task<MyChoiceDeliverToDalsalorRetailLocationResponse> SubmitDeliveryToDalsalorLocationAsync(MyChoiceDeliverToDalsalorRetailLocationRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockValues.DcoType = request.RequestType;
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceDeliverToDalsalorRetailLocationResponse>("MCCLSubmitDeliveryToDalsalorLocations.json"));
		}

		/// <summary>
		/// This submit records no request type, so MockValues.DcoType keeps whatever an earlier
		/// call set.
		/// </summary>
		public Task<MyChoiceLeaveWithNeigborResponse> SubmitLeaveWithNeighborAsync(MyChoiceLeaveWithNeigborRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceLeaveWithNeigborResponse>("MCCLSubmitLeaveWithNeighbor.json"));
		}

		/// <summary>
		/// Charges are not computed from the request; every call returns the same parsed file.
		/// </summary>
		public Task<MyChoiceChargesResponse> SubmitMyChoiceChargesAsync(MyChoiceChargesRequest mcChargesRequest, Dictionary<string, string> headers, string endPointUrl)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceChargesResponse>("MCCLMychoiceChargesResponse.json"));
		}

		public Task<MyChoiceReDeliverToMyAddressResponse> SubmitReDeliverToMyAddressAsync(MyChoiceReDeliverToMyAddressRequest request, string endPointUrl, Dictionary<string, string> headers)
		{
			// This method takes endPointUrl before headers, so callers passing arguments by
			// position must follow that order.
			MockValues.DcoType = request.RequestType;
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceReDeliverToMyAddressResponse>("MCCLRedeliverToMyAddress.json"));
		}

		public Task<MyChoiceReturnToSenderResponse> SubmitReturnToSenderAsync(MyChoiceReturnToSenderRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockValues.DcoType = request.RequestType;
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceReturnToSenderResponse>("MCCLReturnToSender.json"));
		}

		public Task<MyChoiceServiceUpgradeResponse> SubmitUpradeSurePostPackageAsync(MyChoiceServiceUpgradeRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockValues.DcoType = request.RequestType;
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceServiceUpgradeResponse>("MCCLSubmitUpgradeSurePost.json"));
		}

		public Task<MyChoiceWillCallResponse> SubmitWillCallAsync(MyChoiceWillCallRequest request, Dictionary<string, string> headers, string endPointUrl)
		{
			MockValues.DcoType = request.RequestType;
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceWillCallResponse>("MCCLSubmitWillCall.json"));
		}
		/// <summary>
		/// The request is typed as object and, like the tracking number, is not read.
		/// </summary>
		public Task<MyChoiceRescheduleDeliveryResponse> SubmitTheRescheduleDeliveryResponseAsync(object rescheduleDeliveryRequest, string trackingNumber, Dictionary<string, string> headers)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceRescheduleDeliveryResponse>("MCCLRescheduleDelivery.json"));
		}

		/// <summary>
		/// Delivery-window submit and cancel read fixed files and touch no MockValues state, so a
		/// submitted window is not remembered between calls.
		/// </summary>
		public Task<MyChoiceSubmitDeliveryWindowResponse> DeliveryWindowResponseSubmit(MyChoiceSubmitDeliveryWindowRequest request, string trackingNumber, Dictionary<string, string> headers, string endPointUrl)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceSubmitDeliveryWindowResponse>("MCCLSubmitDeliveryWindow.json"));
		}

		public Task<MyChoiceCancelDeliveryWindowResponse> CancelWindowResponse(string trackingNumber, Dictionary<string, string> headers, string endPointUrl, MyChoiceSubmitDeliveryWindowRequest request)
		{
			MockFileReader mockFileReader = new MockFileReader();
			return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceCancelDeliveryWindowResponse>("MCCLCancelDeliveryWindow.json"));
		}

		/// <summary>
		/// Maps the cancel mode to a file name. Only the explicit success case clears DcoType to an
		/// empty string; the default branch returns the same success file but leaves DcoType
		/// untouched.
		/// </summary>
		private string GetSubmitCancelDeliveryChangeFileName()
		{
			string FileName;
			switch (MockValues.McclCancelDeliveryChange)
			{
				case McclCancelDeliveryChangeEnum.McclCancelDeliveryChange_Success:
					MockValues.DcoType = string.Empty;
					FileName = "MCCLCancelExistingDCO_Success.json";
					break;
				case McclCancelDeliveryChangeEnum.McclCancelDeliveryChange_Failed:
					FileName = "MCCLCancelExistingDCO_Failed.json";
					break;
				default:
					FileName = "MCCLCancelExistingDCO_Success.json";
					break;
			}

			return FileName;
		}

		/// <summary>
		/// Maps the delivery-instructions mode to a reply file; every value except the failed case,
		/// including unlisted values, yields the success file.
		/// </summary>
		private string GetDeliveryInstructionsFileName()
		{
			string FileName;
			switch (MockValues.McclSubmitDeliveryInstructions)
			{
				case McclSubmitDeliveryInstructionsEnum.Submit_Delivery_Instructions_Success:
					FileName = "MCCLSubmitDeliveryInstructions.json";
					break;
				case McclSubmitDeliveryInstructionsEnum.Submit_Delivery_Instructions_Failed:
					FileName = "MCCLSubmitDeliveryInstructions_Failed.json";
					break;
				default:
					FileName = "MCCLSubmitDeliveryInstructions.json";
					break;
			}

			return FileName;
		}
	}
}
