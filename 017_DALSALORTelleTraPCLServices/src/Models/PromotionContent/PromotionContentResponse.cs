using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.PromotionContent
{
    /// <summary>
    /// Promotions found, grouped like the request's packages, or the service's errors.
    /// </summary>
    public class PromotionContentResponse
    {
        public List<List<ShipperPromotion>> PromotionList { get; set; }
        public PromotionErrorResponse ErrorResponse { get; set; }
    }
}
