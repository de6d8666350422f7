/*
 * Enumerations for call-to-action values, their types and membership status. Mixed-case members
 * that are assigned from earlier members are aliases sharing the same number.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.Common
{
    public enum CallToAction
    {
        NONE,
        SHIPMENT_RELEASE,//1
        LEAVE_AT,//2
        MY_CHOICE_DELIVERY_CHANGE,//3
        DELIVERY_CHANGE,//4
        HOLD_AT_DALSALOR,//5
        TRACK,//6
        DELIVERY_ALERTS,//7
        DELIVERY_PLANNER,//8
        RESCHEDULE,//9
        LEAVE_WITH_NEIGHBOR,//10
        UPGRADE_SUREPOST,//11
        DRIVER_INSTRUCTIONS,//12
        LOGIN,//13
        WIDGET_LOCATOR,//14
        LIVECHAT,//15
        FOLLOW_MY_DELIVERY,//16
        TRACK_SHORTCUT_ACTION,//17
        MANAGE_SHORTCUT_ACTION,//18
        SHIP_SHORTCUT_ACTION,//19
        FIND_LOCATIONS,//20
        /// <summary>
        /// Implicit numbering continues at 21 here, so Surepost is 25 and SUPPORT is 35; inserting
        /// a member earlier shifts every later value.
        /// </summary>
        GET_DIRECTIONS,
        SHIP_QUOTE,
        SHIP_HISTORY,
        SHIP_CREATE,
        // Names the callers use: new actions first, then the spellings of actions above.
        Surepost,
        UpdateDeliveryInstructions,
        EInvite,
        AlertPreferences,
        DeliveryPreferences,
        SAGAcceleratedEnrollment,
        AccessPointsNearMe,
        DETAILS,
        VIEW_FUTURE_DELIVERY,
        POP_D,
        SUPPORT,
        /// <summary>
        /// Each alias takes its target's value, so Reschedule is 9 like RESCHEDULE. Parsing either
        /// spelling gives the same value, but turning 9 back into a name may yield either spelling.
        /// </summary>
        Reschedule = RESCHEDULE,
        HoldDALSALOR = HOLD_AT_DALSALOR,
        LeaveItWithNeighbor = LEAVE_WITH_NEIGHBOR,
        UpgradeSurepost = UPGRADE_SUREPOST,
        DeliveryChangeRequest = DELIVERY_CHANGE
    }

    public enum CallToActionType
    {
        NONE,
        PACKAGE,
        MYCHOICE_MEMBERSHIP,
        BILLP,
        MANAGE_PREFERENCES,
        TRACKING,
        WEBVIEW
    }

    public enum MemberStatus {
        NONE,
        MEMBER,
        NON_MEMBER,
        /// <summary>
        /// Member and NonMember equal MEMBER (1) and NON_MEMBER (2).
        /// </summary>
        Member = MEMBER,
        NonMember = NON_MEMBER
    }
}
