namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// Provide access to a Wallet provider on the users phone 
    /// so that an Access Point pass can be added to account.
    /// </summary>
    public interface IWallet
    {
        /// <summary>
        /// Add the specific pass to the users Wallet app.
        /// </summary>
        bool AddPassToWallet();

        /// <summary>
        ///  Create an available pass so it can be added after tapping on the "Add to Wallet" button.
        /// </summary>
        /// <param name="data"></param>
        bool CreatePass(byte[] data);

        /// <summary>
        /// Check to see if a Wallet is available on the specific phone.
        /// </summary>
        /// <returns></returns>
        bool IsWalletAvailable();
    }
}
