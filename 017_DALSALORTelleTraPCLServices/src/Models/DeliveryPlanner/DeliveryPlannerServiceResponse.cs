/*
 * Extends ServiceResponse with a single shipment response under Items, which is one object rather
 * than a list, and with nested lists of ShipperPromotion.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DeliveryPlannerServiceResponse : ServiceResponse
    {
        public DeliveryPlannerShipmentResponse Items { get; set; }

        public List<List<ShipperPromotion>> PRCSPromotionData { get; set; }
    }
}
