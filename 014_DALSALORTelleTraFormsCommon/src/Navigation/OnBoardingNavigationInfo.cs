/*
 * Carries an optional tracking number to an onboarding page, with four constructors covering each
 * mix of tracking number and origin page alongside the required destination type; anything a
 * constructor does not take stays null.
 */
using System;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    /// <summary>
    /// Class to pass tracking number over
    /// </summary>
    public class OnBoardingNavigationInfo : NavigationInfo
    {
        public OnBoardingNavigationInfo(string trackingNumber, Type navigatingFrom, Type navigationPage)
        {
            TrackingNumber = trackingNumber;
            NavigateToPageType = navigationPage;
            NavigatingFromType = navigatingFrom;
        }
        public OnBoardingNavigationInfo(string trackingNumber, Type navigationToPage)
        {
            TrackingNumber = trackingNumber;
            NavigateToPageType = navigationToPage;
        }
        public OnBoardingNavigationInfo(Type navigatingFrom, Type navigationPage)
        {
            NavigatingFromType = navigatingFrom;
            NavigateToPageType = navigationPage;
        }
        public OnBoardingNavigationInfo(Type navigationPage)
        {
            NavigateToPageType = navigationPage;
        }
        /// <summary>
        /// Settable only through the constructors; the two overloads without a tracking number
        /// leave it null.
        /// </summary>
        public string TrackingNumber { get; private set; }
    }
}
