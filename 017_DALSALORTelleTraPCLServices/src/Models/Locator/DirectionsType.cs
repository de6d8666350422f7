namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
   /// <summary>
   /// Translates to proxy client of DirectionsType
   /// </summary>
    public class DirectionsType
    {
        /// <remarks/>
        public string Segment { get; set; }
        /// <remarks/>
        public DistanceType Distance { get; set; }
        /// <remarks/>
        public string Time { get; set; }
    }
}
