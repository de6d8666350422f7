/*
 * Reads an encryption reply: a nested list of result strings under encryptedData, plus an errors
 * array of ETWSErrors entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.ETWS
{
	public class EncryptResponse
	{
		[JsonProperty ("encryptedData")]
        public List<List<string>> EncryptedData { get; set; }

		[JsonProperty ("errors")]
		public ETWSErrors [] Errors { get; set; }
	}
}
