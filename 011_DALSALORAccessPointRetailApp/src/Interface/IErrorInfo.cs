namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// Error info.
    /// </summary>
    public interface IErrorInfo
    {
        /// <summary>
        /// Gets the error code.
        /// </summary>
        /// <returns>The error code.</returns>
        System.Nullable<uint> GetErrorCode();

        /// <summary>
        /// Sets the error code.
        /// </summary>
        /// <param name="errorCode">Error code.</param>
        void SetErrorCode(uint errorCode);

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <returns>The error message.</returns>
        string GetErrorMessage();

        /// <summary>
        /// Gets the severity.
        /// </summary>
        /// <returns>The severity.</returns>
        string GetSeverity();

        /// <summary>
        /// Sets the error resonse.
        /// </summary>
        /// <param name="errorresponse">Errorresponse.</param>
        void SetErrorResonse(string errorresponse);

        /// <summary>
        /// Clear this instance.
        /// </summary>
        void Clear();
    }
}
