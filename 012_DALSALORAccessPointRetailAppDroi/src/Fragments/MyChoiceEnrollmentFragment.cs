/*
 * Lets the user pick the language for a MyChoice enrollment from at most two options, a primary
 * and a secondary code held in the shared process data, then moves on to the details screen.
 * OnCreateView wires the cancel button, the continue button and the radio group. OnResume labels
 * each option by mapping its code through GetLocalizedString and hides options with no label. It
 * then either preselects the only language or clears both, and restores any choice that matches a
 * Locale already stored. The continue handler writes the checked language's code into Locale and
 * stores the process data before navigating; cancel clears the process data and goes home.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class MyChoiceEnrollmentFragment : BaseFragment
    {
        /// <summary>
        /// Prefix for the keys built in GetLocalizedString; the switch cases spell out the same
        /// prefix, so changing this value stops every code from matching.
        /// </summary>
        public const string MYCHOICE_LANGUAGE = "MYCHOICE_LANGUAGE";
        private Android.Views.View mContentView;
        private ProcessData mProcessData;
        private CustomButton mContinueButton;
        private RadioGroup mLanguageGroup;
        private RadioButton mLanguageOption1;
        private RadioButton mLanguageOption2;
        private TextView mLanguageError;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.frag_mychoice_enroll, container, false);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.ContinueButton1);
            CustomButton cancelButton = mContentView.FindViewById<CustomButton>(Resource.Id.cancel_btn);
            cancelButton.Click += (sender, e) =>
            {
                // Cancelling drops the whole process data and clears the back stack on the way
                // home.
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
            };
            mContinueButton.Click += MContinueButton_Click;
            mLanguageGroup = mContentView.FindViewById<RadioGroup>(Resource.Id.AppidmntValues);
            mLanguageOption1 = mContentView.FindViewById<RadioButton>(Resource.Id.rdbtn_languageOption_1);
            mLanguageOption2 = mContentView.FindViewById<RadioButton>(Resource.Id.rdbtn_languageOption_2);
            mLanguageGroup.CheckedChange += MLanguageTypeGroup_CheckedChange;
            mLanguageError = mContentView.FindViewById<TextView>(Resource.Id.languageTypeError);
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            if (mProcessData != null && mProcessData.MyChoiceEnrollmentDetails != null && mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages != null)
            {
                // Labels are set only when the languages are present; a null code gives an empty
                // label, and so does a code that GetLocalizedString does not know.
                mLanguageOption1.Text = (mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.PrimaryLanguageCode != null) ? GetLocalizedString(mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.PrimaryLanguageCode) : "";
                mLanguageOption2.Text = (mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.SecondaryLanguageCode != null) ? GetLocalizedString(mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.SecondaryLanguageCode) : "";
            }

            // An option with a blank label is hidden with Gone, so it takes no space and, in the
            // continue handler, does not count as an option that must be picked.
            mLanguageOption1.Visibility = string.IsNullOrWhiteSpace(mLanguageOption1.Text.Trim()) ? ViewStates.Gone : ViewStates.Visible;
            mLanguageOption2.Visibility = string.IsNullOrWhiteSpace(mLanguageOption2.Text.Trim()) ? ViewStates.Gone : ViewStates.Visible;

            // The language codes are read here only when the process data, its enrollment details
            // and MyChoiceLanguages are present.
            if (mProcessData != null && mProcessData.MyChoiceEnrollmentDetails != null && mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages != null && (!string.IsNullOrWhiteSpace(mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.PrimaryLanguageCode) || !string.IsNullOrEmpty(mProcessData.MyChoiceEnrollmentDetails.Locale)))
            {
                // With no secondary code there is only one choice, so it is checked and Locale is
                // set to the primary code, replacing any stored Locale. With a secondary code both
                // options are cleared so the user must pick, unless the next block restores an
                // earlier choice.
                if (string.IsNullOrWhiteSpace(mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.SecondaryLanguageCode))
                {
                    mLanguageOption1.Checked = true;
                    mProcessData.MyChoiceEnrollmentDetails.Locale = mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.PrimaryLanguageCode;
                }
                else  
                {
                    mLanguageOption1.Checked = false;
                    mLanguageOption2.Checked = false;
                }    
            }
            
            // Runs after the block above so that a stored Locale overrides the clearing; for
            // example, Locale "fr_CA" with codes "en_US" and "fr_CA" checks the second option. A
            // Locale that matches neither code leaves both unchecked.
            if (mProcessData != null && mProcessData.MyChoiceEnrollmentDetails != null && mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages != null && !string.IsNullOrEmpty(mProcessData.MyChoiceEnrollmentDetails.Locale))
            {
                // When Back button from the Enrollment Summary screen is clicked, Keep the language chosen before
                if(!string.IsNullOrEmpty(mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.PrimaryLanguageCode) && mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.PrimaryLanguageCode.Equals(mProcessData.MyChoiceEnrollmentDetails.Locale)) {
                    mLanguageOption1.Checked = true;
                }
                else if(!string.IsNullOrEmpty(mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.SecondaryLanguageCode) && mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.SecondaryLanguageCode.Equals(mProcessData.MyChoiceEnrollmentDetails.Locale))
                {
                    mLanguageOption2.Checked = true;
                }

            }
        }

        /// <summary>
        /// A language on offer must be picked: with none checked, the error shows and the screen
        /// stays. With no option shown, Locale keeps its previous value and navigation proceeds.
        /// </summary>
        private void MContinueButton_Click(object sender, EventArgs e)
        {
            // Locale gets the code behind the checked option, the same code its label was built
            // from in OnResume.
            if (mLanguageOption1 != null && mLanguageOption1.Checked)
            {
                mProcessData.MyChoiceEnrollmentDetails.Locale = mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.PrimaryLanguageCode;
            }
            else if (mLanguageOption2 != null && mLanguageOption2.Checked)
            {
                mProcessData.MyChoiceEnrollmentDetails.Locale = mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages.SecondaryLanguageCode;
            }
            else if (mLanguageOption1.Visibility == ViewStates.Visible || mLanguageOption2.Visibility == ViewStates.Visible)
            {
                mLanguageError.Visibility = ViewStates.Visible;
                return;
            }

            // The updated Locale is stored back so the details screen reads it when it fetches the
            // process data.
            TakeAction.SetProcessData(mProcessData);
            TakeAction.NavigateToView(EFragmentIdentifier.MyChoiceDetails, "");
        }

        /// <summary>
        /// Shows the error when the group has nothing checked and hides it with Invisible, keeping
        /// its space, once an option is picked.
        /// </summary>
        private void MLanguageTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            var radio = sender as RadioButton;
            if (mLanguageGroup.CheckedRadioButtonId == -1)
            {
                mLanguageError.Visibility = ViewStates.Visible;
            }
            else
            {
                mLanguageError.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Builds a key from the prefix and the upper-cased code, then maps it to a localized
        /// language name. For example, "fr_ca" becomes MYCHOICE_LANGUAGE_FR_CA and yields the
        /// French name. A code in another form, such as "en-US", matches no case and returns an
        /// empty string, which hides that option. The code must not be null because ToUpper is
        /// called on it; OnResume checks this first.
        /// </summary>
        private string GetLocalizedString(string code)
        {
            string languageCode = string.Format("{0}_{1}", MYCHOICE_LANGUAGE, code.ToUpper());
            string localizedString = string.Empty;

            switch (languageCode)
            {
                case "MYCHOICE_LANGUAGE_EN_US":
                case "MYCHOICE_LANGUAGE_EN_GB":
                    localizedString = GetString(Resource.String.language_eng);
                    break;
                case "MYCHOICE_LANGUAGE_FR_CA":
                case "MYCHOICE_LANGUAGE_FR_FR":
                    localizedString = GetString(Resource.String.language_fr);
                    break;
                case "MYCHOICE_LANGUAGE_ES_MX":
                case "MYCHOICE_LANGUAGE_ES_ES":
                case "MYCHOICE_LANGUAGE_ES_PR":
                    localizedString = GetString(Resource.String.language_esp);
                    break;
                case "MYCHOICE_LANGUAGE_DE_DE":
                    localizedString = GetString(Resource.String.language_deu);
                    break;
                case "MYCHOICE_LANGUAGE_NL_NL":
                case "MYCHOICE_LANGUAGE_NL_BE":
                    localizedString = GetString(Resource.String.language_nld);
                    break;
                case "MYCHOICE_LANGUAGE_DA_DK":
                    localizedString = GetString(Resource.String.language_dan);
                    break;
                case "MYCHOICE_LANGUAGE_SV_SE":
                    localizedString = GetString(Resource.String.language_swe);
                    break;
                case "MYCHOICE_LANGUAGE_IT_IT":
                    localizedString = GetString(Resource.String.language_ita);
                    break;
            }
            return localizedString;
        }

        public override void RefreshSyncTime()
        {
            // Passes the cached content view to the base class overload.
            RefreshSyncTime(mContentView);
        }
    }
}
