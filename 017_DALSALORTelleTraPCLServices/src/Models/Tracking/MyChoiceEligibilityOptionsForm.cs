/*
 * Holds form state for choice eligibility options: flags that gate choices, selection strings,
 * four ReqAuth flags and DCOList. It has the same properties as EligibilityOptionsForm except
 * LeaveAtCode. Nothing here converts between the two, so values must be copied property by
 * property.
 */
using System;
using System.Collections.ObjectModel;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class MyChoiceEligibilityOptionsForm
    {
        #region Property DCOEligible
        public Boolean DCOEligible { get; set; }
        #endregion Property DCOEligible

        #region Property SettingsEligible
        public Boolean SettingsEligible { get; set; }
        #endregion Property SettingsEligible

        #region Property SPButtonEnabled
        public Boolean SPButtonEnabled { get; set; }
        #endregion Property SPButtonEnabled

        #region Property UpgradeDCO
        public Boolean UpgradeDCO { get; set; }
        #endregion Property UpgradeDCO

        #region Property UpgradeGround
        public Boolean UpgradeGround { get; set; }
        #endregion Property UpgradeGround

        #region Property PendingView
        public Boolean PendingView { get; set; }
        #endregion Property PendingView

        #region Property LeaveAt
        /// <summary>
        /// Unlike EligibilityOptionsForm, there is no separate LeaveAtCode, so only the LeaveAt
        /// string is carried.
        /// </summary>
        public String LeaveAt { get; set; }
        #endregion Property LeaveAt

        #region Property SecurityCode
        public String SecurityCode { get; set; }
        #endregion Property SecurityCode

        #region Property CDW
        public String CDW { get; set; }
        #endregion Property CDW

        #region Property AuthorizeRelease
        public string AuthorizeRelease { get; set; }
        #endregion Property AuthorizeRelease

        #region Property LeaveAtReqAuth
        /// <summary>
        /// Each ReqAuth flag pairs with the string property of the same prefix by name only;
        /// nothing here sets one from the other.
        /// </summary>
        public Boolean LeaveAtReqAuth { get; set; }
        #endregion Property LeaveAtReqAuth

        #region Property SecurityCodeReqAuth
        public Boolean SecurityCodeReqAuth { get; set; }
        #endregion Property SecurityCodeReqAuth

        #region Property CDWReqAuth
        public Boolean CDWReqAuth { get; set; }
        #endregion Property CDWReqAuth

        #region Property AuthorizeReleaseReqAuth
        public Boolean AuthorizeReleaseReqAuth { get; set; }
        #endregion Property AuthorizeReleaseReqAuth

        #region Property DCOList
        /// <summary>
        /// Item changes in the collection raise notifications, but assigning a new collection does
        /// not, since the class has no property change notification.
        /// </summary>
        public ObservableCollection<DCOListObjectFields> DCOList { get; set; }
        #endregion Property DCOList
    }
}
