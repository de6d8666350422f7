/*
 * A list of promotion errors, which is null until set rather than an empty list.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.PromotionContent
{
    public class PromotionErrorResponse
    {
        public List<PromotionError> Errors { get; set; }
    }
}
