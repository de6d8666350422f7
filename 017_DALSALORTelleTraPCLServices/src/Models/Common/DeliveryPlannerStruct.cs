/*
 * Groups planner request, dates, shipment limit (kept as string) and address token.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct DeliveryPlannerStruct
    {
        public string deliveryPlannerRequest;
        public Models.DeliveryPlanner.DatesType dateRange;
        public string maxNumberOfShipments;
        public string addressToken;
    };
}
