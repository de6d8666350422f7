namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
   /// <summary>
   /// Translates to proxy client of AvailableReasonType
   /// </summary>
    public class AvailableReasonType
    {
        /// <remarks/>
        public string AvailableIndicator { get; set; }
        /// <remarks/>
        public CodeType UnavailableReason { get; set; }
    }
}
