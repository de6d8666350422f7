/*
 * Runs a virtual-assistant chat session on Android. CreateEngageParameters must run first, because
 * it records the country and language that the transcript-email form later uses to pick an email
 * spec ID. Most session callbacks only log. OnAssigned connects the download menu item to the
 * email form. OnVAMessage scans raw message text to store handover fields or to open the call
 * form. The dialogs are inflated through the messaging context but shown on the current activity,
 * and they pass validated input to GalvolorMessaging or EmailTranscriptAPI.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.View.Menu;
using AndroidX.AppCompat.Widget;
using Com.Normenex.Chat;
using Com.Normenex.Chatui;
using Com.Normenex.Chat.Constants;
using Com.Normenex.Chat.Responses;
using Com.Normenex.Chat.Span;
using Com.Normenex.Listener;
using Org.Json;
using Plugin.CurrentActivity;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Droid.Helpers
{
    /// <summary>
    /// Listener for the Normenex chat window. It builds the session parameters, reacts to window,
    /// error, recommendation and message events, shows the callback and transcript-email dialogs,
    /// and stores live-agent handover data in AppValues.
    /// </summary>
    public class DroidVirtualAssistantHandler : Java.Lang.Object,
                                                IWindowStateListener,
                                                IOnErrorListener,
                                                IRecommendationListener,
                                                AgentLinkMovementMethod.IOnLinkClickListener,
                                                INinaTransitionListener,
                                                IGetMessageListener,
                                                IOnSuccessListener
    {
        /// <summary>
        /// Set only by CreateEngageParameters and read when a transcript email is sent. Both fields
        /// are null until that call.
        /// </summary>
        private string _currentCountry;
        private string _currentLanguage;

        /// <summary>
        /// Builds the parameters for opening a chat session. Only Prod selects production values;
        /// every other start mode selects the pre-production automation ID and rule attribute. For
        /// example, ("CA", "fr", Prod) gives NORMENEX_AUTO_ID_FR_CA_PROD.
        /// </summary>
        public Dictionary<string, string> CreateEngageParameters(string country, string language, AppStartMode startMode = AppStartMode.Prod)
        {
            // Every start mode other than Prod falls through to the pre-production lookup. The
            // integer result is turned into a string for the dictionary below.
            var normenexAutoID = startMode == AppStartMode.Prod ? GetNormenexProdAutoID(country, language) : GetNormenexPreProdAutomationID(country, language);

            var normenexRuleAttribute = startMode == AppStartMode.Prod ?
                                              AppConstants.NORMENEX_BUSINESS_RULE_ATTRIBUTE_PROD : AppConstants.NORMENEX_BUSINESS_RULE_ATTRIBUTE_PRE_PROD;

            // Kept so that PresentEmailForm can later pick the email spec ID for the same locale.
            _currentCountry = country;
            _currentLanguage = language;

            // A collection initializer calls Add, which throws ArgumentException on a duplicate
            // key. The key constants must therefore all differ.
            var openParams = new Dictionary<string, string>
            {
                { AppConstants.NORMENEX_SITE_ID_KEY, AppConstants.NORMENEX_SITE_ID },
                { AppConstants.NORMENEX_BUSINESS_UNIT_ID_KEY, AppConstants.NORMENEX_BUSINESS_UNIT_ID },
                { AppConstants.NORMENEX_AGENT_GROUP_ID_KEY, AppConstants.NORMENEX_AGENT_GROUP_ID },
                { AppConstants.NORMENEX_BUSINESS_RULE_ID_KEY, AppConstants.NORMENEX_BUSINESS_RULE_ID },
                { AppConstants.NORMENEX_BUSINESS_RULE_ATTRIBUTE_KEY, normenexRuleAttribute },
                { AppConstants.NORMENEX_AUTOMATION_ID_KEY, normenexAutoID.ToString() },
                { AppConstants.NORMENEX_OPENER_TEXT_KEY, AppStringResources.virtual_assistant_opener}
            };

            return openParams;
        }

        #region IWindowStateListener

        /// <summary>
        /// Logs only whether the access token is set, never its value, and then connects the
        /// download menu item, if present, to the transcript email form.
        /// </summary>
        public void OnAssigned(string p0)
        {
            Logger.Debug("Agent assigned");

            Logger.Debug("Normenex Access Token");
            Logger.Debug(string.IsNullOrEmpty(GalvolorMessaging.Instance.AccessToken) ? "Not set" : "Set");

            Logger.Debug("Has Token Expired");
            Logger.Debug(GalvolorMessaging.Instance.TokenService.HasTokenExpired());

            var view = CrossCurrentActivity.Current.Activity.Window.DecorView.FindViewById<ActionMenuItemView>(Resource.Id.composer_menu_action_download);

            // If the menu item isn't in the current activity's layout, no email entry point is
            // wired.
            if (view != null)
            {
                view.Click += (object sender, EventArgs e) =>
                                      {
                                          PresentEmailForm();
                                      };
            }
        }

        /// <summary>
        /// Both OnClick overloads only log what was clicked and take no further action.
        /// </summary>
        public void OnClick(string p0)
        {
            Logger.Debug(p0);
        }

        public void OnClick(Element p0)
        {
            Logger.Debug(p0);
        }

        /// <summary>
        /// The messaging activity is finished first, and only then is the engagement closed.
        /// </summary>
        public void OnClosed()
        {
            Logger.Debug("Closed");
            GalvolorMessaging.Instance.FinishNormenexMessagingActivity();
            GalvolorMessaging.Instance.CloseEngagement();
        }

        /// <summary>
        /// Messaging errors and error responses are only logged. Nothing is retried or shown to the
        /// user.
        /// </summary>
        public void OnError(MessagingErrorState p0)
        {
            Logger.Debug("Messaging Error");
            Logger.Debug(p0);
        }

        public void OnErrorResponse(Response p0)
        {
            Logger.Debug("Error Response");
            Logger.Debug(p0.StatusCode);
            Logger.Debug(p0.RawData);
        }

        public void OnMinimized()
        {
            Logger.Debug("VA Chat Minimized");
        }

        /// <summary>
        /// Only URIs that parse with a host are opened. For example, "/help" has no host and is
        /// ignored. Java exceptions raised while starting the activity are caught and passed to
        /// ExceptionHandler, so the chat keeps running.
        /// </summary>
        public void OnNinaTransition(string p0)
        {
            //Opens link with External Browser
            try
            {
                var url = Android.Net.Uri.Parse(p0);
                if (url != null && url.Host != null)
                {
                    var intent = new Intent(Intent.ActionView);
                    intent.SetData(url);
                    DordaDorMainActivity.Instance.StartActivity(intent);
                }
            }
            catch (Java.Lang.Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(OnNinaTransition), 112);
            }
        }

        /// <summary>
        /// Recommendations are only logged.
        /// </summary>
        public void OnRecommendation(RecommendationResponse p0)
        {
            Logger.Debug("VA Recommendation");
            Logger.Debug(p0.StatusCode);
            Logger.Debug(p0.RawData);
        }

        /// <summary>
        /// Assumes p0 is a Response; any other object makes the cast throw InvalidCastException.
        /// Transcript-email results also end up here or in OnErrorResponse, and both only log.
        /// </summary>
        public void OnResponse(Java.Lang.Object p0)
        {
            Logger.Debug("Response");
            Logger.Debug(((Response)p0).StatusCode);
            Logger.Debug(((Response)p0).RawData);
        }

        public void OnRestoreFinished()
        {
            Logger.Debug("Restore finished");
        }

        #endregion IWindowStateListener

        /// <summary>
        /// Only logs the intercepted message.
        /// </summary>
        public void InterceptVAMessage(GetMessageResponse p0)
        {
            Logger.Debug(p0.StatusCode);
            Logger.Debug(p0.RawData);
        }

        /// <summary>
        /// Both checks are plain substring tests on the raw text and are independent, so one
        /// message can both store handover data and open the call form.
        /// </summary>
        public void OnVAMessage(GetMessageResponse response)
        {
            Logger.Debug("VAMessage");
            Logger.Debug(response.StatusCode);
            Logger.Debug(response.RawData);

            if (response.RawData.Contains(AppConstants.VA_LIVEAGENT_BUTTON_ONLINE))
            {
                try
                {                    
                    // The raw data is parsed as JSON, and the "automaton.data" value is
                    // URL-decoded. For example, "%20" and "+" both become a space.
                    var automatonData = new JSONObject(response.RawData);
                    var base64Data = automatonData.GetString("automaton.data");
                    string data = WebUtility.UrlDecode(base64Data);
                    // Each field is pulled from the decoded string by VirtualAssistantUtils and
                    // written to AppValues, where it stays for a later live-agent handover.
                    AppValues.QueueID = VirtualAssistantUtils.GetQueueID(data);
                    AppValues.LiveChatFirstName = VirtualAssistantUtils.GetFirstName(data);
                    AppValues.LiveChatLastName = VirtualAssistantUtils.GetLastName(data);
                    AppValues.LiveChatPhoneNumber = VirtualAssistantUtils.GetPhoneNumber(data);
                    AppValues.LiveChatEmail = VirtualAssistantUtils.GetEmail(data);
                    AppValues.LiveChatCaseSubject = VirtualAssistantUtils.GetCaseSubject(data);
                    AppValues.LiveChatTrackingNumber = VirtualAssistantUtils.GetTrackingNumber(data);
                    AppValues.LiveChatTranscript = VirtualAssistantUtils.GetVATranscript(data);
                }
                catch (JSONException ex)
                {
                    // A JSONException can only come from the constructor or GetString, before any
                    // AppValues field is written, so on failure every field keeps its earlier
                    // value.
                    Logger.Error("Could not get automaton.data", ex);
                }
            }

            // The click-to-call marker opens the phone form whether or not the live-agent marker
            // was found.
            if (response.RawData.Contains(AppConstants.VA_CLICKTOCALL))
            {
                PresentCallForm();
            }
        }

        #region Private Methods

        /// <summary>
        /// Builds {NORMENEX_DATAPASS_KEY: {first, last, phone}}, stores it as the session's nina
        /// vars, and only then sends the revised click-to-call info text.
        /// </summary>
        void SubmitInformation(string firstName, string lastName, string phoneNumber)
        {
            var datapass = new JSONObject();
            datapass.Put(AppConstants.VA_FIRST_NAME, firstName);
            datapass.Put(AppConstants.VA_LAST_NAME, lastName);
            datapass.Put(AppConstants.VA_PHONE_NUMBER, phoneNumber);

            var ninaVars = new JSONObject();
            ninaVars.Put(AppConstants.NORMENEX_DATAPASS_KEY, datapass);

            GalvolorMessaging.Instance.SetNinaVarsJSON(ninaVars, true);
            GalvolorMessaging.Instance.SendInfoText(AppConstants.VA_CLICKTOCALLFORMREVISED);
        }

        /// <summary>
        /// The language decides the result first. The country matters only for "fr" (CA or any
        /// other) and for the fallback (GB or any other). For example, ("BE","fr") gives FR_FR,
        /// ("GB","pt") gives EN_UK and ("US","en") gives EN_US_CA. string.Equals is ordinal and
        /// case-sensitive, so "FR" falls to the fallback. Language must not be null.
        /// </summary>
        int GetNormenexProdAutoID(string country, string language)
        {
            if (language.Equals("fr"))
            {
                if (country.Equals("CA"))
                {
                    return AppConstants.NORMENEX_AUTO_ID_FR_CA_PROD;
                }
                else
                {
                    return AppConstants.NORMENEX_AUTO_ID_FR_FR_PROD;
                }
            }
            else if (language.Equals("de"))
            {
                return AppConstants.NORMENEX_AUTO_ID_DE_DE_PROD;
            }
            else if (language.Equals("it"))
            {
                return AppConstants.NORMENEX_AUTO_ID_IT_IT_PROD;
            }
            else if (language.Equals("pl"))
            {
                return AppConstants.NORMENEX_AUTO_ID_PL_PL_PROD;
            }
            else if (language.Equals("es"))
            {
                return AppConstants.NORMENEX_AUTO_ID_ES_ES_PROD;
            }
            else if (language.Equals("nl"))
            {
                return AppConstants.NORMENEX_AUTO_ID_NL_NL_PROD;
            }
            else
            {
                //Defaults:
                if (country.Equals("GB"))
                {
                    return AppConstants.NORMENEX_AUTO_ID_EN_UK_PROD;
                }
                else
                {
                    return AppConstants.NORMENEX_AUTO_ID_EN_US_CA_PROD;
                }
            }
        }

        /// <summary>
        /// This uses the same language and country mapping as GetNormenexProdAutoID, but returns
        /// pre-production constants. Keep the two methods in step.
        /// </summary>
        int GetNormenexPreProdAutomationID(string country, string language)
        {
            if (language.Equals("fr"))
            {
                if (country.Equals("CA"))
                {
                    return AppConstants.NORMENEX_AUTO_ID_FR_CA_PRE_PROD;
                }
                else
                {
                    return AppConstants.NORMENEX_AUTO_ID_FR_FR_PRE_PROD;
                }
            }
            else if (language.Equals("de"))
            {
                return AppConstants.NORMENEX_AUTO_ID_DE_DE_PRE_PROD;
            }
            else if (language.Equals("it"))
            {
                return AppConstants.NORMENEX_AUTO_ID_IT_IT_PRE_PROD;
            }
            else if (language.Equals("pl"))
            {
                return AppConstants.NORMENEX_AUTO_ID_PL_PL_PRE_PROD;
            }
            else if (language.Equals("es"))
            {
                return AppConstants.NORMENEX_AUTO_ID_ES_ES_PRE_PROD;
            }
            else if (language.Equals("nl"))
            {
                return AppConstants.NORMENEX_AUTO_ID_NL_NL_PRE_PROD;
            }
            else
            {
                //Defaults:
                if (country.Equals("GB"))
                {
                    return AppConstants.NORMENEX_AUTO_ID_EN_UK_PRE_PROD;
                }
                else
                {
                    return AppConstants.NORMENEX_AUTO_ID_EN_US_CA_PRE_PROD;
                }
            }
        }

        /// <summary>
        /// Shows the click-to-call details dialog. Touches outside it don't close it, so the user
        /// leaves through Submit or Cancel.
        /// </summary>
        void PresentCallForm()
        {
            var inflater = (LayoutInflater)GalvolorMessaging.Instance.Context.GetSystemService(Context.LayoutInflaterService);
            var view = inflater.Inflate(Resource.Layout.da_va_phone_form, null);

            var builder = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity).Create();
            builder.SetView(view);
            builder.SetCanceledOnTouchOutside(false);

            //Title
            var title = view.FindViewById<TextView>(Resource.Id.va_phone_form_title);
            title.Text = AppStringResources.virtual_assistant_provide_details;

            //First Name
            var FirstName = view.FindViewById<EditText>(Resource.Id.vaPhoneFormFirstName);
            FirstName.Hint = AppStringResources.firstNameHint;

            //Last Name
            var LastName = view.FindViewById<EditText>(Resource.Id.vaPhoneFormLastName);
            LastName.Hint = AppStringResources.lastNameHint;

            //Phone Number
            var PhoneNumber = view.FindViewById<EditText>(Resource.Id.vaPhoneFormPhone);
            PhoneNumber.Hint = AppStringResources.phoneHint;

            //Submit Button
            var submitButton = view.FindViewById<Button>(Resource.Id.vaPhoneFormSubmitButton);
            submitButton.Text = AppStringResources.submit;
            submitButton.Click += (object sender, EventArgs e) =>
            {
                var isValidFirstName = VirtualAssistantUtils.IsFirstNameValid(FirstName.Text);
                var isValidLastName = VirtualAssistantUtils.IsLastNameValid(LastName.Text);
                var cleanedPhoneNumber = VirtualAssistantUtils.CleanPhoneNumber(PhoneNumber.Text);
                var isValidPhoneNumber = VirtualAssistantUtils.IsPhoneNumberValid(PhoneNumber.Text);

                // The details are sent and the dialog closed only when all three checks pass.
                // Otherwise all three fields turn red, valid ones included, and the dialog stays
                // open for another try.
                if (isValidFirstName && isValidLastName && isValidPhoneNumber)
                {
                    // The raw text of the three fields is what gets submitted.
                    SubmitInformation(FirstName.Text, LastName.Text, PhoneNumber.Text);
                    builder.Dismiss();
                }
                else
                {
                    FirstName.SetTextColor(Color.Red);
                    LastName.SetTextColor(Color.Red);
                    PhoneNumber.SetTextColor(Color.Red);
                }

            };

            //Cancel
            var cancelButton = view.FindViewById<Button>(Resource.Id.vaPhoneFormCancelButton);
            cancelButton.Text = AppStringResources.cancel_button_text;
            cancelButton.Click += (object sender, EventArgs e) =>
            {
                builder.Dismiss();
            };

            builder.Show();
        }

        /// <summary>
        /// Opened from the download menu item wired in OnAssigned. Outside touches are disabled
        /// here too.
        /// </summary>
        private void PresentEmailForm()
        {
            var builder = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity).Create();
            var inflater = (LayoutInflater)GalvolorMessaging.Instance.Context.GetSystemService(Context.LayoutInflaterService);
            var view = inflater.Inflate(Resource.Layout.da_va_email_form, null);
            builder.SetView(view);
            builder.SetCanceledOnTouchOutside(false);

            //Title
            var title = view.FindViewById<TextView>(Resource.Id.va_email_form_title);
            title.SetText(AppStringResources.virtual_assistant_email_title, TextView.BufferType.Normal);

            //Email
            var editText = view.FindViewById<EditText>(Resource.Id.email_form_email);
            editText.Hint = AppStringResources.email;

            //errorText
            var errorText = view.FindViewById<TextView>(Resource.Id.email_form_error);

            //Cancel
            var cancelButton = view.FindViewById<Button>(Resource.Id.emailFormCancelButton);
            cancelButton.SetText(AppStringResources.cancel_button_text, TextView.BufferType.Normal);
            cancelButton.Click += (object sender, EventArgs e) =>
                                  {
                                      builder.Dismiss();
                                  };

            //Confirm
            var confirmButton = view.FindViewById<Button>(Resource.Id.emailFormConfirmButton);
            confirmButton.SetText(AppStringResources.virtual_assistant_transcript_confirm, TextView.BufferType.Normal);
            confirmButton.Click += (object sender, EventArgs e) =>
                                   {
                                       // Any earlier error is hidden at the start of each Confirm
                                       // tap, so a valid address never leaves a stale message
                                       // behind.
                                       errorText.Visibility = ViewStates.Gone;
                                       errorText.SetText("", TextView.BufferType.Normal);
                                       var isValidEmail = PCL.Utilities.Utils.Utils.IsValidEmailAddress(editText.Text);

                                       if (isValidEmail)
                                       {
                                           // The spec ID comes from the country and language
                                           // stored by CreateEngageParameters. This handler is
                                           // passed as both the success and the error listener.
                                           var emailTranscriptBuilder = EmailTranscriptAPI.Builder()
                                                                              .EmailAddress(editText.Text)
                                                                              .EmailSpecID(VirtualAssistantUtils.GetEmailSpecID(_currentCountry, _currentLanguage))
                                                                              .SuccessListener(this)
                                                                              .ErrorListener(this);

                                           EmailTranscriptAPI emailTranscript = emailTranscriptBuilder.Build();
                                           // The form closes and the success alert appears right
                                           // after the request starts. Neither waits for the
                                           // listener result.
                                           emailTranscript.SendTranscriptByEmail();
                                           builder.Dismiss();
                                           DisplayConfirmationAlert();
                                       }
                                       else
                                       {
                                           errorText.Visibility = ViewStates.Visible;
                                           errorText.SetText(AppStringResources.errorEmailInvalid, TextView.BufferType.Normal);
                                       }
                                   };

            builder.Show();
        }

        /// <summary>
        /// Shows a one-button success notice. Unlike the two forms, it does not turn off closing by
        /// outside touch.
        /// </summary>
        private void DisplayConfirmationAlert()
        {
            var alertDialog = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity).Create();
            var inflater = (LayoutInflater)GalvolorMessaging.Instance.Context.GetSystemService(Context.LayoutInflaterService);
            var view = inflater.Inflate(Resource.Layout.da_va_confirm_form, null);
            alertDialog.SetView(view);

            //Title/Success Message
            var confirmationString = view.FindViewById<TextView>(Resource.Id.va_confirm_title);
            confirmationString.SetText(AppStringResources.success, TextView.BufferType.Normal);

            //Ok Button
            var okButton = view.FindViewById<Button>(Resource.Id.vaConfirmButton);
            okButton.SetText(AppStringResources.ok, TextView.BufferType.Normal);
            okButton.Click += (object sender, EventArgs e) =>
                              {
                                  alertDialog.Dismiss();
                              };
            alertDialog.Show();
        }

        #endregion Private Methods

        /// <summary>
        /// The conversation-resolved, engagement-created and engagement-ended callbacks take no
        /// action.
        /// </summary>
        public void OnConversationResolved()
        {
        }

        public void OnEngagementCreated()
        {
        }

        public void OnEngagementEnded()
        {
        }
    }
}
