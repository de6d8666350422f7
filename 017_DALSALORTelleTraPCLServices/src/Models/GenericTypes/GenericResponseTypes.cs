/*
 * Maps a generic JSON error reply nested as response, then errors, then a list of code and message
 * pairs. GenericResponse holds GenericErrors, which holds the GenericErrorType entries.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.ETWS;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.GenericTypes
{
	public class GenericErrors {
		[JsonProperty ("errors")]
		public List<GenericErrorType> Errors { get; set; }
	}

	public class GenericErrorType {
		[JsonProperty ("code")]
		public string Code { get; set; }
		[JsonProperty ("message")]
		public string Message { get; set; }
	}
		
	public class GenericResponse {
		[JsonProperty ("response")]
		public GenericErrors Response { get; set; }
	}

}
