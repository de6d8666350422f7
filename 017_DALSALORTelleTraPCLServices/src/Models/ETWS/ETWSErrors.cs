/*
 * Holds one JSON error entry and maps its lowercase code and description keys.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.ETWS
{
	public class ETWSErrors
	{
		[JsonProperty ("code")]
        public string Code { get; set; }

		[JsonProperty ("description")]
		public string Description { get; set; }
	}
}
