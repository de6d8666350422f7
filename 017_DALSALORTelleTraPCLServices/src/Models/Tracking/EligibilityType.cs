/*
 * Answers eligibility questions over the EligibilityValues list, which holds entries keyed by
 * feature name, by handing each matched entry to an EligibilityValuesType check. The
 * single-feature methods stop at the first entry whose FeatureName equals the name, even when that
 * entry is not eligible. The multi-feature methods walk the names in order and, for each name,
 * every entry, returning true at the first entry that passes. The two DCO methods do the same over
 * a fixed set of eight feature codes. Names are compared with string Equals, which is ordinal and
 * case-sensitive.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class EligibilityType
    {
        #region Property UserAuthorizedForThePackage
        /// <summary>
        /// Kept as a string; no method here reads it.
        /// </summary>
        public string UserAuthorizedForThePackage { get; set; }
        #endregion Property UserAuthorizedForThePackage

        #region Property EligibilityValues
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EligibilityValuesType>))]
        [XmlElement("EligibilityValues")]
        public List<EligibilityValuesType> EligibilityValues { get; set; }
        #endregion Property EligibilityValues

        #region Function GetMCDetailSingleFeatureEligibilityValue
        /// <summary>
        /// This function is used to return the eligibility of a single specified Feature
        /// </summary>
        public bool GetSingleFeatureEligibility(string featureName)
        {
            // Returns false when no entry matches. When the list is null, the loop condition
            // EligibilityValues?.Count > i compares null with an int and is false, so a null list
            // also yields false without throwing.
            var result = false;
            for (int i = 0; EligibilityValues?.Count > i; i++)
            {
                var getEligibilityValue = EligibilityValues[i];

                // Null entries and entries with a null FeatureName are skipped. Because of the
                // break, any later duplicate entry for the same feature is never examined.
                if (getEligibilityValue?.FeatureName != null && getEligibilityValue.FeatureName.Equals(featureName))
                {
                    result = getEligibilityValue.GetEligibility();
                    break;
                }
            }

            return result;
        }
        #endregion Function GetMCDetailSingleFeatureEligibilityValue

        #region Function GetMCDetailSingleFeatureEligibilityActionEligibility
        /// <summary>
        /// This function is used to return the specified Eligibility Action for a single Feature (e.g. intercept)
        /// </summary>
        public bool GetActionEligibleFromEligibilityValues(string featureName, string eligibilityAction)
        {
            var result = false;
            for (int i = 0; EligibilityValues?.Count > i; i++)
            {
                var getEligibilityValue = EligibilityValues[i];
                
                if (getEligibilityValue?.FeatureName != null && getEligibilityValue.FeatureName.Equals(featureName))
                {
                    // The answer is whatever the first matching entry says for this action. It is
                    // false when that entry has no action of this type.
                    result = getEligibilityValue.GetEligibilityActionEligibility(eligibilityAction);
                    break;
                }
            }

            return result;
        }
        #endregion Function GetMCDetailSingleFeatureEligibilityActionEligibility

        #region Function GetMCDetailActionEligibleForFeatures
        /// <summary>
        /// This function is used to return the specified Eligibility Action for multiple Features (e.g. "ESIGN", "FDELV")
        /// </summary>
        public bool GetActionEligibleForFeatures(string action, params string[] featureNames)
        {
            // Any true result returns at once, so the final return only ever gives false. The
            // result is true exactly when some listed feature has an entry whose action is
            // eligible. Example: for action "X" and names "A" and "B", if A's entry is not
            // eligible and B's is, the loop returns true at B. An empty name list gives false.
            bool featureEligible = false;

            foreach (string featureName in featureNames)
            {
                // Unlike the single-feature methods, this loop needs EligibilityValues to be
                // non-null; a null list throws NullReferenceException.
                foreach (var feature in EligibilityValues)
                {
                    if (feature?.FeatureName != null && feature.FeatureName.Equals(featureName))
                    {
                        featureEligible = feature.GetEligibilityActionEligibility(action);

                        if (featureEligible)
                        {
                            return featureEligible;
                        }
                    }
                }
            }

            return featureEligible;
        }
        #endregion Function GetMCDetailActionEligibleForFeatures

        #region Function getActionEligibleForFeaturesWithAuth
        /// <summary>
        /// Same walk as GetActionEligibleForFeatures, but each match is tested with
        /// GetEligibilityActionEligibilityRequiresAuth. True therefore means some listed feature is
        /// not eligible for the action, with a single reason code whose Source is "AU".
        /// </summary>
        public bool getActionEligibleForFeaturesWithAuth(string action, params string[] featureNames)
        {
            bool featureEligible = false;

            foreach (string featureName in featureNames)
            {
                foreach (var feature in EligibilityValues)
                {
                    if (feature?.FeatureName != null && feature.FeatureName.Equals(featureName))
                    {
                        featureEligible = feature.GetEligibilityActionEligibilityRequiresAuth(action);

                        if (featureEligible)
                        {
                            return featureEligible;
                        }
                    }
                }
            }

            return featureEligible;
        }
        #endregion Function getActionEligibleForFeaturesWithAuth

        #region Function GetFeatureEligibility
        public bool GetFeatureEligibility(params string[] featureName)
        {
            var result = false;

            foreach (string name in featureName)
            {
                // This null check makes a missing list return false; the other multi-name and DCO
                // methods have no such check.
                if (this.EligibilityValues != null)
                {
                    foreach (EligibilityValuesType item in this.EligibilityValues)
                    {
                        if (item?.FeatureName != null && item.FeatureName.Equals(name))
                        {
                            // GetEligibility looks only at CREATE or MODIFY actions, whatever the
                            // caller is asking about.
                            result = item.GetEligibility();

                            if (result)
                            {
                                return result;
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion Function GetFeatureEligibility

        #region Function GetFeatureEligibilityWithAuth
        public bool GetFeatureEligibilityWithAuth(params string[] featureName)
        {
            var result = false;

            foreach (string name in featureName)
            {
                // There is no null check on EligibilityValues here, so a null list throws.
                foreach (EligibilityValuesType item in this.EligibilityValues)
                {
                    if (item?.FeatureName != null && item.FeatureName.Equals(name))
                    {
                        // True when a CREATE action is blocked only by a single "AU"-sourced
                        // reason; see GetRequiresAuthorization for how several CREATE entries
                        // combine.
                        result = item.GetRequiresAuthorization();

                        if (result)
                        {
                            return result;
                        }
                    }
                }
            }

            return result;
        }
        #endregion Function GetFeatureEligibilityWithAuth

        #region Function GetDCOEligibility
        public bool GetDCOEligibilityWithAuth()
        {
            var result = false;

            // Scans every entry rather than looking one up by name, so duplicate entries for the
            // listed codes are all tried until one passes.
            foreach (EligibilityValuesType item in this.EligibilityValues)
            {
                if (item?.FeatureName != null)
                {
                    // The eight codes must match exactly as written; an entry with any other name
                    // is ignored.
                    if (item.FeatureName.Equals("FD") ||
                    item.FeatureName.Equals("SDWC") ||
                    item.FeatureName.Equals("WC") ||
                    item.FeatureName.Equals("RD") ||
                    item.FeatureName.Equals("RETAIL") ||
                    item.FeatureName.Equals("RTS") ||
                    item.FeatureName.Equals("LWN") ||
                    item.FeatureName.Equals("EDN"))
                    {
                        result = item.GetRequiresAuthorization();

                        if (result)
                        {
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Verifies whether Feature is eligible - Create or Modify Action
        /// </summary>
        public bool GetDCOEligibility()
        {
            var result = false;

            // Same walk as GetDCOEligibilityWithAuth but using GetEligibility, so the result is
            // true when any of the eight features has an eligible CREATE or MODIFY action.
            foreach (EligibilityValuesType item in this.EligibilityValues)
            {
                if (item?.FeatureName != null)
                {
                    if (item.FeatureName.Equals("FD") ||
                    item.FeatureName.Equals("SDWC") ||
                    item.FeatureName.Equals("WC") ||
                    item.FeatureName.Equals("RD") ||
                    item.FeatureName.Equals("RETAIL") ||
                    item.FeatureName.Equals("RTS") ||
                    item.FeatureName.Equals("LWN") ||
                    item.FeatureName.Equals("EDN"))
                    {
                        result = item.GetEligibility();

                        if (result)
                        {
                            break;
                        }
                    }
                }
            }

            return result;
        }
        #endregion Function GetDCOEligibility
    }
}
