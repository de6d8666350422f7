using System;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// This service is to define common operations that some of the features in the app need but each platform handles this diferently
    /// In the case of MapView there is a specific URL for each platform to open a map view
    /// </summary>
    public interface IDeviceOperations
    {
        // Method to start a given URL with Native Core Device Operations
        void LoadUrl(string url);

        // Method to close a web view for a start page
        void Close();

        //Open email screen from mail client
        void ComposeEmail(string emailAddress);

        /// <summary>
        /// Initialize an email with a particular id
        /// </summary>
        /// <param name="locationID">Location id to help debug support questions</param>
        void FeedbackEmail(string locationID);
        /// <summary>
        /// Overload that builds the email from an explicit id, subject and body.
        /// </summary>
        void FeedbackEmail(string emailId, string title, string body);

        //Method to check if the device can make phone calls
        bool SupportsTelephony();

        bool AddPassToWallet();

        bool CreatePass(byte[] data);

        bool IsWalletAvailable();

        // Method to open the dialog box for opening default device settings
        void OpenDeviceSettings();
        /// <summary>
        /// The callback runs once the web view session has been reset.
        /// </summary>
        void ResetSessionForWebviews(Action ResetComplete);
        void OpenLocationOnMap(string lat, string lng);
    }
}
