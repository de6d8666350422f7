/*
 * Seven filters numbered 0 to 6; PAYMENT_TYPE and STATE_WIDE_RESTRICTED_GOODS_LOCATIONS are
 * aliases equal to ACCEPTS_PAYMENT and STATEWIDE_RESTRICTED_GOODS_LOCATIONS.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public enum LOCATION_FILTERS_ENUM
    {
        ACCEPTS_PAYMENT,
        ACCEPTS_DIRECT_DELIVERY,
        DALSALOR_ACCESS_POINT_LOCATIONS_ONLY,
        STAFFED_LOCATIONS_ONLY,
        LOCKER_LOCATIONS_ONLY,
        ALL_RESTRICTED_GOODS_LOCATIONS,
        STATEWIDE_RESTRICTED_GOODS_LOCATIONS,
        PAYMENT_TYPE = ACCEPTS_PAYMENT,
        STATE_WIDE_RESTRICTED_GOODS_LOCATIONS = STATEWIDE_RESTRICTED_GOODS_LOCATIONS
    };
}
