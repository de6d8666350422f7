/*
 * Holds the transaction ID string from a JSON response.
 */
namespace DALSALOR.AccessPoint.RetailApp.TrainingModel
{
	public class TransactionReference
	{
		public string transId { get; set; }
	}
}
