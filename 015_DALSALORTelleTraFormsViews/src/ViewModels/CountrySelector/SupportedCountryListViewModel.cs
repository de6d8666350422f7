/*
 * Drives a picker screen that lists either countries or languages. One constructor takes a
 * code-to-name map of countries, the other a list of language codes. The caller then sets
 * IsSupportedCountryOption or IsSupportedLanguageOption and calls FillList, which picks which list
 * to build and sets the header; the header in turn decides whether the search box shows. Country
 * rows are sorted by name, checked against CurrentSelectedCountry and cached, and SearchText
 * filters that cache. Tapping a row other than the current selection sends it through the
 * messaging center and deactivates the screen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Services = DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.CountrySelector
{
    public class SupportedCountryListViewModel : BaseViewModel, IDisposable
    {
        #region Private Variables

        /// <summary>
        /// Sorted full country list kept by FillCountryList. SearchCountries filters from this
        /// cache, not from SupportedCountryList, which it overwrites; while this is null a search
        /// does nothing.
        /// </summary>
        private ObservableCollection<CountryLanguageOptions> countriesCache;
        private ObservableCollection<CountryLanguageOptions> supportedCountryList = new ObservableCollection<CountryLanguageOptions>();
        private ObservableCollection<CountryLanguageOptions> supportedLanguageList = new ObservableCollection<CountryLanguageOptions>();

        private bool isSupportedCountryOption;
        private bool isSupportedLanguageOption;
        private string currentSelectedCountry = string.Empty;
        private string currentSelectedLanguage = string.Empty;
        private string searchText;
        private bool isSearchBoxVisible;
        private Dictionary<string, string> supportedCountry = new Dictionary<string, string>();
        private List<string> supportedLanguages = new List<string>();
        /// <summary>
        /// Set by searches; ScrollToItemField, set after the list is first filled, backs a separate
        /// property, so the view watches two scroll targets.
        /// </summary>
        private object scrollToCountry;
        private object ScrollToItemField;
        private string headerText = string.Empty;

        #endregion Private Variables

        #region Constructor
        /// <summary>
        /// Only the languages are set; SupportedCountry stays an empty dictionary, so FillList can
        /// reach only the language branch or the fallback.
        /// </summary>
        public SupportedCountryListViewModel(List<string> supportedLanguages)
        {
            SupportedLanguages = supportedLanguages;
        }

        public SupportedCountryListViewModel(Dictionary<string, string> supportedCountries)
        {
            SupportedCountry = supportedCountries;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// FillList method will check whether the supported language and country option
        /// and initialize the corresponding languages or countries to the respective list
        /// </summary>
        public void FillList()
        {
            try
            {
                // The country branch wins when its flag is set and countries exist; the language
                // list is built only when this branch is skipped.
                if (IsSupportedCountryOption && SupportedCountry != null && SupportedCountry.Count > 0)
                {
                    HeaderText = AppStringResources.select_your_country;
                    FillCountryList();
                }
                else if (IsSupportedLanguageOption && SupportedLanguages != null && SupportedLanguages.Count > 0)
                {
                    HeaderText = AppStringResources.select_your_language;
                    FillLanguageList();
                }
                else
                {
                    // With neither list available the user is told the system is unavailable and
                    // the screen is deactivated.
                    OnNotificationCreated(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, NotificationType.Information, null);
                    OnDeactivated();
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged and swallowed, which can leave the list empty.
                Logger.Debug(string.Format("Error in SupportedCountryListViewModel : method FillList: " + exception.Message));
            }
        }

        #endregion Public Methods

        #region Public Properties

        public string SearchText
        {
            get { return searchText; }
            set
            {
                // Null or whitespace becomes empty, and an empty search matches every cached
                // country, because IndexOf of "" is 0.
                searchText = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                SearchCountries(searchText);
                OnPropertyChanged("SearchText");
            }
        }

        public bool IsSearchBoxVisible
        {
            get { return isSearchBoxVisible; }
            set
            {
                isSearchBoxVisible = value;
                OnPropertyChanged("IsSearchBoxVisible");
            }
        }

        public string CurrentSelectedCountry
        {
            get
            {
                return currentSelectedCountry;
            }
            set
            {
                // Assigning the same value raises no notification.
                if (currentSelectedCountry != value)
                {
                    currentSelectedCountry = value;
                    OnPropertyChanged("CurrentSelectedCountry");
                }
            }
        }

        public Dictionary<string, string> SupportedCountry
        {
            get { return supportedCountry; }
            set
            {
                if (supportedCountry != value)
                {
                    supportedCountry = value;
                    OnPropertyChanged("SupportedCountry");
                }
            }
        }

        public object ScrollToCountry
        {
            get { return scrollToCountry; }
            set
            {
                scrollToCountry = value;
                OnPropertyChanged("ScrollToCountry");
            }
        }

        public List<string> SupportedLanguages
        {
            get { return supportedLanguages; }
            set
            {
                if (supportedLanguages != value)
                {
                    supportedLanguages = value;
                    OnPropertyChanged("SupportedLanguages");
                }
            }
        }

        public string CurrentSelectedLanguage
        {
            get
            {
                return currentSelectedLanguage;
            }
            set
            {
                if (currentSelectedLanguage != value)
                {
                    currentSelectedLanguage = value;
                    OnPropertyChanged("CurrentSelectedLanguage");
                }
            }
        }

        public string HeaderText
        {
            get { return headerText; }
            set
            {
                headerText = value;
                // The search box is shown only when the header is the country-selection text, so
                // the language list never shows it.
                IsSearchBoxVisible = headerText == AppStringResources.select_your_country ? true : false;
                OnPropertyChanged("HeaderText");
            }
        }

        #endregion Public Properties

        #region Private Methods
        /// <summary>
        /// FillCountryList will render the supported countries to the list
        /// </summary>
        public void FillCountryList()
        {
            CountryLanguageOptions selectScrollItem;

            try
            {
                selectScrollItem = null;
                // Clearing first means a repeated call does not duplicate rows.
                SupportedCountryList.Clear();

                if (SupportedCountry != null && SupportedCountry.Count > 0)
                {
                    foreach (string key in SupportedCountry.Keys)
                    {
                        // The key is the code and the dictionary value is the display name; only
                        // the key equal to CurrentSelectedCountry (string.Compare returns 0) gets
                        // the check mark.
                        CountryLanguageOptions countryLanguageOption = new CountryLanguageOptions
                        {
                            DisplayName = SupportedCountry[key],
                            Code = key,
                            Default = string.Empty,
                            CheckMark = string.Compare(key, CurrentSelectedCountry) == 0 ? "✓" : string.Empty,
                        };
                        SupportedCountryList.Add(countryLanguageOption);
                        if (string.Compare(key, CurrentSelectedCountry) == 0)
                        {
                            selectScrollItem = countryLanguageOption;
                        }
                    }

                    // Replaced by a new sorted collection so the bound list sees a property
                    // change. The cache holds this same instance, and later searches swap in new
                    // collections rather than editing it.
                    SupportedCountryList = new ObservableCollection<CountryLanguageOptions>(SupportedCountryList.OrderBy(i => i.DisplayName));
                    countriesCache = SupportedCountryList;
                    if(selectScrollItem != null)
                    {
                        // The scroll target is bound to the view, so it is set on the main thread
                        // once the sorted list is in place.
                        MainThread.Invoke(() =>
                        {
                            ScrollTo(selectScrollItem);
                        });                        
                    }
                }
            }
            catch (System.Exception exception)
            {
                Logger.Debug(string.Format("Error in SupportedCountryListViewModel : method FillCountryList :" + exception.Message));
            }
        }

        /// <summary>
        /// FillLanguageList will render the supported languages to the list
        /// </summary>
        public void FillLanguageList()
        {
            try
            {
                // Languages keep the order of SupportedLanguages; unlike countries, they are not
                // sorted, cached or scrolled to.
                SupportedLanguageList.Clear();

                if (this.SupportedLanguages != null && this.SupportedLanguages.Count > 0)
                {
                    string languageStringValue = string.Empty;
                    foreach (string languageValue in this.SupportedLanguages)
                    {
                        try
                        {
                            // The name is resolved in the translation culture; any failure leaves
                            // an empty name, which is not null, so the row can still be tapped.
                            languageStringValue = ResourceReader.GetFullLanguageName(languageValue, AppValues.TranslationCulture);
                        }
                        catch (System.Exception)
                        {
                            languageStringValue = String.Empty;
                        }

                        CountryLanguageOptions languageOptions = new CountryLanguageOptions
                        {
                            Code = languageValue,
                            DisplayName = languageStringValue,
                            CheckMark = string.Compare(languageValue, CurrentSelectedLanguage) == 0 ? "✓" : string.Empty,
                        };
                        // Rows are added to the existing collection, so the bound list updates row
                        // by row.
                        SupportedLanguageList.Add(languageOptions);
                    }
                }
            }
            catch (System.Exception exception)
            {
                Logger.Debug(string.Format("Error in SupportedCountryListViewModel : method FillLanguageList: " + exception.Message));
            }
        }

        public ObservableCollection<CountryLanguageOptions> SupportedCountryList
        {
            get { return supportedCountryList; }
            set
            {
                supportedCountryList = value;
                OnPropertyChanged("SupportedCountryList");
            }
        }

        public ObservableCollection<CountryLanguageOptions> SupportedLanguageList
        {
            get { return supportedLanguageList; }
            set
            {
                supportedLanguageList = value;
                OnPropertyChanged("SupportedLanguageList");
            }
        }

        public bool IsSupportedCountryOption
        {
            get { return isSupportedCountryOption; }
            set
            {
                isSupportedCountryOption = value;
                OnPropertyChanged("IsSupportedCountryOption");
            }
        }

        public bool IsSupportedLanguageOption
        {
            get { return isSupportedLanguageOption; }
            set
            {
                isSupportedLanguageOption = value;
                OnPropertyChanged("IsSupportedLanguageOption");
            }
        }

        public object ScrollToItem
        {
            get
            {
                return ScrollToItemField;
            }
            set
            {
                ScrollToItemField = value;
                OnPropertyChanged(nameof(ScrollToItem));
            }
        }

        /// <summary>
        /// SupportedCountryListTapped - Fires on clicking item in country select screen
        /// </summary>
        /// <returns></returns>
        public SingleTapCommand<CountryLanguageOptions> SupportedCountryListTapped
        {
            get
            {
                // A new command is built each time the property is read.
                return new SingleTapCommand<CountryLanguageOptions>(async (e) =>
                {
                    try
                    {
                        // The progress indicator is shown first and dismissed on every path,
                        // including after an exception.
                        Services.Progress.Show(AppStringResources.please_wait);
                        // Rows without a name or code, or equal to the current selection, just
                        // dismiss the progress indicator.
                        if (e.DisplayName != null && e.Code != null && e.Code.ToString() != CurrentSelectedCountry)
                        {
                            if (Services.VoiceOverService.IsVoiceOverEnabled)
                            {
                                Services.VoiceOverService.PostNotification(VoiceOverType.AnnouncementHigher,
                                   " " + AppStringResources.checked_accessibility + ". ");
                                // The one-second wait gives the screen reader time to speak before
                                // the screen closes.
                                await Task.Delay(1000);
                            }
                            // The selection is updated before the message is sent; the message
                            // name comes from the enum value's name, and the receiver gets the
                            // whole tapped row.
                            CurrentSelectedCountry = e.Code;
                            Services.MessagingCenter.Send<object, CountryLanguageOptions>(this, EditCountryLanguageNavigation.UpdateCountryValue.ToString(), e);
                            await OnDeactivated();
                        }

                        Services.Progress.Dismiss();
                    }
                    catch (Exception exception)
                    {
                        Logger.Debug(string.Format("Error in SupportedCountryListViewModel : method SupportedCountryListTapped: " + exception.Message));
                        Services.Progress.Dismiss();
                    }
                });
            }
        }

        /// <summary>
        /// SupportedLanguageListTapped - Fires on clicking item in language select screen
        /// </summary>
        /// <returns></returns>
        public SingleTapCommand<CountryLanguageOptions> SupportedLanguageListTapped
        {
            get
            {
                return new SingleTapCommand<CountryLanguageOptions>(async (e) =>
                {
                    try
                    {
                        Services.Progress.Show(AppStringResources.please_wait);
                        // Same flow as the country tap, compared against CurrentSelectedLanguage
                        // and sent under the language message name.
                        if (e.DisplayName != null && e.Code != null && e.Code.ToString() != CurrentSelectedLanguage)
                        {
                            if (Services.VoiceOverService.IsVoiceOverEnabled)
                            {
                                Services.VoiceOverService.PostNotification(VoiceOverType.AnnouncementHigher,
                                   " Selected. ");
                                // The same one-second wait lets the announcement finish before
                                // deactivation.
                                await Task.Delay(1000);
                            }
                            CurrentSelectedLanguage = e.Code;
                            Services.MessagingCenter.Send<object, CountryLanguageOptions>(this, EditCountryLanguageNavigation.UpdateLanguageValue.ToString(), e);
                            await OnDeactivated();
                        }

                        Services.Progress.Dismiss();
                    }
                    catch (Exception exception)
                    {
                        Logger.Debug(string.Format("Error in SupportedCountryListViewModel : method SupportedLanguageListTapped: " + exception.Message));
                        Services.Progress.Dismiss();
                    }
                });
            }
        }

        /// <summary>
        /// The search box's return key picks the first row of the list on screen. After a search
        /// that row is the best match, because results are ordered by match position.
        /// </summary>
        public SingleTapCommand ReturnKeyCommand
        {
            get
            {
                return new SingleTapCommand(async () =>
                {
                    if (SupportedCountryList != null)
                    {
                        // The first row, or null for an empty list, is passed to the country tap
                        // command.
                        CountryLanguageOptions viewModel = SupportedCountryList.FirstOrDefault();
                        ((SingleTapCommand)SupportedCountryListTapped)?.Execute(viewModel);
                    }
                    // Completes at once; the tapped command runs its own async work.
                    await Task.FromResult(true);
                });
            }
        }

        private void SearchCountries(string text)
        {
            if (countriesCache == null)
            {
                return;
            }

            // Keeps names that contain the text, ignoring case in the current culture. It then
            // orders them by where the match starts, and OrderBy is stable, so ties keep the
            // cache's alphabetical order. For example, with "an", "Andorra" (index 0) comes before
            // "Canada" (index 1).
            var searchResult = (text != null ? countriesCache.Where(option => option.DisplayName.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) != -1) : countriesCache)
                .OrderBy(item => item.DisplayName.IndexOf(text, StringComparison.CurrentCultureIgnoreCase));

            // A new collection replaces the shown list, leaving countriesCache untouched for the
            // next search.
            SupportedCountryList = new ObservableCollection<CountryLanguageOptions>(searchResult);

            // While searching, the view scrolls to the best match; once the text is cleared, it
            // scrolls back to the checked country, or to null if none is checked.
            if (!string.IsNullOrWhiteSpace(text))
            {
                ScrollToCountry = SupportedCountryList.FirstOrDefault();
            }
            else
            {
                ScrollToCountry = SupportedCountryList.FirstOrDefault(x=>!string.IsNullOrWhiteSpace(x.CheckMark));
            }
        }

        void ScrollTo(object item)
        {
            ScrollToItem = item;
        }
        #endregion Private Methods
    }

    /// <summary>
    /// One picker row: Code is the country key or language code, CheckMark is "✓" for the current
    /// selection and empty otherwise, and Default is set empty for countries and left unset for
    /// languages.
    /// </summary>
    public class CountryLanguageOptions
    {
        public string Code { get; set; }
        public string DisplayName { get; set; }
        public string CheckMark { get; set; }
        public string Default { get; set; }
    }
}
