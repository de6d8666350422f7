/*
 * Holds the comment entries of a locator response, one CommentType per code and text pair.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// Translates to proxy client of AdditionalCommentsType
    /// </summary>
    public class AdditionalCommentsType
    {
        /// <summary>
        /// Newtonsoft reads this list through the custom converter typed on CommentType instead of
        /// its default list handling.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<CommentType>))]
        public List<CommentType> CommentType { get; set; }
    }
}
