/*
 * Carries the enrollment number, vacation dates and pickup ID as unparsed strings, all set after
 * construction.
 */
using System;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    /// <summary>
    /// Helper class for searching vacation page to be set
    /// </summary>
    public class VacationNavigationInfo : NavigationInfo
    {
        public string EnrollmentNumber { get; set; }
        public string VacationStartDate { get; set; }
        public string VacationEndDate { get; set; }
        public string VacationPickupID { get; set; }
        public VacationNavigationInfo()
        {
        }
        /// <summary>
        /// Records only the origin page; NavigateToPageType stays null with either constructor.
        /// </summary>
        public VacationNavigationInfo(Type navigateFromPage)
        {
            NavigatingFromType = navigateFromPage;
        }
    }
}
