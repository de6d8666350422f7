/*
 * Shows a non-cancelable dialog from custom_language_optin_alert with one radio button per
 * language name, the first one checked. The caller supplies the handler for the continue button.
 * getSelectedLanguage reads the checked option back as its text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The receipt language choice: one radio option per language of the country.
    /// </summary>
    public class CustomLanguageOptInAlert : Dialog
    {
        readonly RadioGroup mLanguages;
        readonly Button mContinueButton;
        readonly List<string> mLanguageNames;

        public CustomLanguageOptInAlert(Context context, List<string> languages) : base(context)
        {
            SetContentView(Resource.Layout.custom_language_optin_alert);
            mLanguages = FindViewById<RadioGroup>(Resource.Id.languageOptions);
            mLanguageNames = languages ?? new List<string>();
            for (int i = 0; i < mLanguageNames.Count; i++)
                mLanguages.AddView(new RadioButton(context) { Text = mLanguageNames[i], Id = i + 1, Checked = i == 0 });
            mContinueButton = FindViewById<Button>(Resource.Id.languageContinue);
            SetCancelable(false);
        }

        public string getSelectedLanguage()
        {
            for (int i = 0; i < mLanguages.ChildCount; i++)
            {
                if (mLanguages.GetChildAt(i) is RadioButton option && option.Checked)
                    return option.Text;
            }
            // When nothing is checked, it falls back to the first name; for an empty list
            // FirstOrDefault gives null.
            return mLanguageNames.FirstOrDefault();
        }

        /// <summary>
        /// The handler is added with +=, and the button does not close the dialog, so the handler
        /// must dismiss it.
        /// </summary>
        public void SetContinueButtonClick(EventHandler handler) => mContinueButton.Click += handler;

        public virtual void Create() { }
    }
}
