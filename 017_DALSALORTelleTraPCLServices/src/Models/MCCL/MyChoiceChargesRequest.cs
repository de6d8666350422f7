/*
 * Extends the consolidator request with a list of RatingRequest entries, while
 * MyChoiceChargesResponse returns a single RatingResponse.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceChargesRequest : MyChoiceConsolidatorRequest
    {
        [JsonProperty("ratingRequest")]
        public List<RatingRequest> RatingRequest { get; set; }
    }
}
