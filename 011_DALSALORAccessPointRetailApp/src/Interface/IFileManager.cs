namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// File manager.
    /// </summary>
    public interface IFileManager
    {
        /// <summary>
        /// Gets the local file path.
        /// </summary>
        /// <returns>The local file path.</returns>
        /// <param name="filename">Filename.</param>
        string GetLocalFilePath(string filename);

        /// <summary>
        /// Reads the file.
        /// </summary>
        /// <returns>The file.</returns>
        /// <param name="filename">Filename.</param>
        string ReadFile(string filename);

        /// <summary>
        /// Gets the localized message.
        /// </summary>
        /// <returns>The localized message.</returns>
        /// <param name="resourceKey">Resource key.</param>
        string GetLocalizedMessage(string resourceKey);

        /// <summary>
        /// Gets the localized reciept language.
        /// </summary>
        /// <returns>The localized reciept language.</returns>
        /// <param name="languageKey">Language key.</param>
        string GetLocalizedRecieptLanguage(string languageKey);

        /// <summary>
        /// Gets the localized name of the country.
        /// </summary>
        /// <returns>The localized country name.</returns>
        /// <param name="countryCode">Country code.</param>
        string GetLocalizedCountryName(string countryCode);

        /// <summary>
        /// Moves the and delete.
        /// </summary>
        /// <param name="file1">File1.</param>
        /// <param name="file2">File2.</param>
        void MoveAndDelete(string file1, string file2);

        /// <summary>
        /// Determines whether this instance is valid regex pattern the specified RegularExpression.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid regex pattern the specified RegularExpression; otherwise, <c>false</c>.</returns>
        /// <param name="RegularExpression">Regular expression.</param>
        bool IsValidRegexPattern(string RegularExpression);

        /// <summary>
        /// Determines whether this instance is regex matching the specified StringToMatch regex.
        /// </summary>
        /// <returns><c>true</c> if this instance is regex matching the specified StringToMatch regex; otherwise, <c>false</c>.</returns>
        /// <param name="StringToMatch">String to match.</param>
        /// <param name="regex">Regex.</param>
        bool IsRegexMatching(string StringToMatch, string regex);

        /// <summary>
        /// Check Database file is Encrypted or NOT.
        /// </summary>
        /// <param name="dbname">Database name</param>
        /// <returns> </returns>
        bool IsDBEncrypted(string dbname);
    }
}
