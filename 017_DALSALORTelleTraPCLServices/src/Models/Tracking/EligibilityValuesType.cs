/*
 * Holds one feature's list of eligibility actions and answers two kinds of question about it:
 * whether an action is ELIGIBLE, and whether a CREATE or given action is NOT_ELIGIBLE solely
 * because of one reason code whose Source is "AU". Each method expects EligibilityAction to be
 * non-null. It also expects every entry to have ActionType and EligibilityValue set, and Source
 * set where it is tested, because Equals is called on these values directly.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class EligibilityValuesType
    {
        #region Property FeatureName
        public string FeatureName { get; set; }
        #endregion Property FeatureName

        #region Property EligibilityAction
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EligibilityAction>))]
        [XmlElement("EligibilityAction")]
        public List<EligibilityAction> EligibilityAction { get; set; }
        #endregion Property EligibilityAction

        #region Function GetDCOCreateEligibilityEligibility
        public bool GetEligibility()
        {
            var result = false;
            // Find returns the first entry that is CREATE or MODIFY and also ELIGIBLE. Example:
            // [CREATE: NOT_ELIGIBLE, MODIFY: ELIGIBLE] gives true through the second entry.
            var anyResultTrue = EligibilityAction.Find(x => (x.ActionType.Equals("CREATE") ||
                                                       x.ActionType.Equals("MODIFY")) &&
                                                       x.EligibilityValue.Equals("ELIGIBLE"));

            if (anyResultTrue != null)
            {
                result = true;
            }

            return result;
        }
        #endregion Function GetDCOCreateEligibilityEligibility

        #region Function GetEligibilityActionEligibility
        public bool GetEligibilityActionEligibility(string action)
        {
            var result = false;

            // Only the first entry with this ActionType counts, and a later duplicate with a
            // different value is ignored. A missing action gives false.
            var actionField = EligibilityAction.Find(x => x.ActionType.Equals(action));

            if (actionField != null)
            {
                result = actionField.EligibilityValue.Equals("ELIGIBLE") ? true : false;
            }
            return result;
        }
        #endregion Function GetEligibilityActionEligibility

        #region Function GetEligibilityActionEligibilityRequiresAuth
        public bool GetEligibilityActionEligibilityRequiresAuth(string action)
        {
            foreach (EligibilityAction eligibilityValue in EligibilityAction)
            {
                if (eligibilityValue.ActionType.Equals(action))
                {
                    // Requires-auth means NOT_ELIGIBLE with exactly one reason code whose Source
                    // is "AU". A null or empty code list gives false.
                    if (eligibilityValue.EligibilityValue.Equals("NOT_ELIGIBLE") && eligibilityValue.IneligibleReasonCodes != null)
                    {
                        // With two or more reason codes the answer is false, even when one of them
                        // has Source "AU".
                        if (eligibilityValue.IneligibleReasonCodes.Count > 1)
                        {
                            return false;
                        }

                        foreach (IneligibleReasonCodesType reasonCodes in eligibilityValue.IneligibleReasonCodes)
                        {
                            if (reasonCodes.Source.Equals("AU"))
                            {
                                return true;
                            }
                        }
                    }

                    // Only the first entry with this action is examined; the break skips any later
                    // ones.
                    break;
                }
            }

            return false;
        }
        #endregion Function GetEligibilityActionEligibilityRequiresAuth

        #region Function GetRequiresAuthorization
        public bool GetRequiresAuthorization()
        {
            bool result = false;

            // Unlike the method above, this keeps scanning all entries, so with several CREATE
            // entries a later one can override an earlier result. Example: a CREATE with one "AU"
            // code sets true; a later CREATE with two codes sets it back to false. A later CREATE
            // with one non-"AU" code leaves it true.
            foreach (EligibilityAction eligibilityValue in EligibilityAction)
            {
                if (eligibilityValue.ActionType.Equals("CREATE") && eligibilityValue.EligibilityValue.Equals("NOT_ELIGIBLE") && eligibilityValue.IneligibleReasonCodes != null)
                {
                    if (eligibilityValue.IneligibleReasonCodes.Count > 1)
                    {
                        result = false;
                    }
                    else
                    {
                        foreach (IneligibleReasonCodesType reasonPackages in eligibilityValue.IneligibleReasonCodes)
                        {
                            if (reasonPackages.Source.Equals("AU"))
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion Function GetRequiresAuthorization
    }
}
