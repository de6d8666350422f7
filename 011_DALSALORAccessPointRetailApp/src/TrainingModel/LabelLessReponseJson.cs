/*
 * Describes the JSON of a label-less response: a transaction reference, plus a response with the
 * local time, the money due and a private access point ID.
 */
using Newtonsoft.Json;

namespace DALSALOR.AccessPoint.RetailApp.TrainingModel
{
	public class MoniesDue
	{
		public double amount { get; set; }
		public string currency { get; set; }
		public string date { get; set; }
		/// <summary>
		/// Typed as object, so any JSON value, including null, can be read here.
		/// </summary>
		public object debitTxnDate { get; set; }
		public object debitTxnID { get; set; }
		public string type { get; set; }
	}

	public class Response
	{
		public string currentLocalDateTime { get; set; }
		public MoniesDue moniesDue { get; set; }
		public int privateAccessPointID { get; set; }
	}

	public class LabelLessResponseJson
	{
		public TransactionReference transactionReference { get; set; }
		public Response response { get; set; }
	}
}
