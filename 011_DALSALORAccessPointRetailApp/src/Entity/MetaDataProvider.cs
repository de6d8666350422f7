namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A lookup entry (language, refusal reason, country...): MetaDataType holds the MetaDataType
    /// value it belongs to.
    /// </summary>
    public class MetaDataProvider : BaseModel
    {
        /// <summary>
        /// The entry's own number in its list (the country picker marks its placeholder with -1).
        /// </summary>
        public int MetaDataId { get; set; }

        public int MetaDataType { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }
    }
}
