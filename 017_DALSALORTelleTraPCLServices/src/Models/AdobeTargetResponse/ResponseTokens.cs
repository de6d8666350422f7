/*
 * Maps the reply's response tokens onto PascalCase properties through JsonProperty. Their JSON
 * keys contain dots, such as "activity.id", so they cannot be C# identifiers. Every token is read
 * as a string, including IDs, so numbers in the reply arrive as text. Json.NET's default settings
 * ignore any keys not listed here.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse
{
    public class ResponseTokens
    {
        [JsonProperty("experience.id")]
        public string ExperienceId { get; set; }
        [JsonProperty("activity.name")]
        public string ActivityName { get; set; }
        [JsonProperty("profile.LoginState")]
        public string ProfileLoginState { get; set; }
        [JsonProperty("profile.transactThreeGroupsCC")]
        public string ProfileTransactThreeGroupsCC { get; set; }
        [JsonProperty("activity.id")]
        public string ActivityId { get; set; }
        [JsonProperty("experience.name")]
        public string ExperienceName { get; set; }
        [JsonProperty("option.name")]
        public string OptionName { get; set; }
        [JsonProperty("option.id")]
        public string OptionId { get; set; }
        [JsonProperty("profile.onboardingThreeGroups")]
        public string ProfileOnboardingThreeGroups { get; set; }
        [JsonProperty("offer.name")]
        public string OfferName { get; set; }
        [JsonProperty("profile.activeActivities")]
        public string ProfileActiveActivities { get; set; }
        /// <summary>
        /// This key segment starts with a digit, so the property is named Profile5Groups, while the
        /// JSON key must stay exactly "profile.5_Groups".
        /// </summary>
        [JsonProperty("profile.5_Groups")]
        public string Profile5Groups { get; set; }
        [JsonProperty("profile.GeoCity")]
        public string ProfileGeoCity { get; set; }
        [JsonProperty("profile.threeGroups")]
        public string ProfileThreeGroups { get; set; }
    }
}
