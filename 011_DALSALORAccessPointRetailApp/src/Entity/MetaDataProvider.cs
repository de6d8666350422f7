namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A lookup entry (language, refusal reason, country...): MetaDataType holds the MetaDataType
    /// value it belongs to.
    /// </summary>
    public class MetaDataProvider : BaseModel
    {
        public MetaDataProvider()
        {
        }

        public MetaDataProvider(int metaDataId, int metaDataType, string code, string value)
        {
            MetaDataId = metaDataId;
            MetaDataType = metaDataType;
            Code = code;
            Value = value;
        }

        /// <summary>
        /// The entry's own number in its list (the country picker marks its placeholder with -1).
        /// </summary>
        public int MetaDataId { get; set; }

        public int MetaDataType { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }
    }
}
