/*
 * Carries the list of strings to encrypt, sent under the JSON key dataToEncrypt.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.ETWS
{
	public class EncryptRequest
	{
		[JsonProperty ("dataToEncrypt")]
		public List<string> DataToEncrypt { get; set; }
	}
}
