/*
 * Supplies the app's fixed reference data: the side menu entries, coded metadata, language names
 * and language codes. Each public getter resolves a repository or helper from App.Container,
 * writes a built-in seed list into the repository when its count is zero or less, and then reads
 * the stored rows back. FetchMetaDataItems also replaces the display text of refusal reasons and
 * countries with localized strings before returning them. The class keeps no fields, so the only
 * state its methods share lives in the container's repositories. GetAllLanguages and
 * GetAllLanguageCodes skip the repository and build their lists in memory on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Has no instance state; every method except Dispose resolves a logger and its collaborators
    /// from App.Container on each call, so nothing is cached between calls and the container's
    /// registrations decide which repository instances are used.
    /// </summary>
    public class ConfigureItemManager : IConfigureItemManager, IDisposable
    {
        /// <summary>
        /// Returns the side menu entries as read back from the HamburgerItem repository after the
        /// reseed step below, so the caller gets stored rows, not the list built in
        /// HamburgerMenuItems.
        /// </summary>
        public List<HamburgerItem> GetHamburgerMenuItems()
        {

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetHamburgerMenuItems Start>");
            IBaseRepository<HamburgerItem> HamburgerItemRepository = App.Container.Resolve<IBaseRepository<HamburgerItem>>();
            // This is a second Resolve for the same repository type, and it calls DeleteAllItems
            // before the count check; the ?. skips the call only when this Resolve returns null.
            App.Container.Resolve<IBaseRepository<HamburgerItem>>()?.DeleteAllItems();
            // If DeleteAllItems leaves the store empty, the count here reads 0 and the eleven
            // built-in items are saved again on every call, so edits to HamburgerMenuItems take
            // effect on the next call, not only on first install.
            if (HamburgerItemRepository.GetItemsCount() <= 0)
                HamburgerItemRepository.SaveAllItem(HamburgerMenuItems());
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetHamburgerMenuItems End>");

            // Any order or filtering of the returned list comes from the repository's GetItems;
            // this method does no sorting of its own.
            return HamburgerItemRepository.GetItems();
        }
        /// <summary>
        /// Builds the eleven menu entries in display order, from Home to Sign Out; Name holds an
        /// upper-case key string, and IconName holds the matching icon asset name.
        /// </summary>
        private List<HamburgerItem> HamburgerMenuItems()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<HamburgerMenuItems>");

            var HamburgerMenuItem = new List<HamburgerItem>();
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_HOME",
                IconName = "ic_home"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_RETURNS_MANAGEMENT",
                IconName = "ic_returns_management"
            });

            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_PICKUP",
                IconName = "ic_customer_pickup"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_DROPOFF",
                IconName = "ic_customer_dropoff"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_INVENTORY",
                IconName = "ic_inventory"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_DELIVERY",
                IconName = "ic_driver_delivery"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_REFRESH",
                IconName = "ic_refresh"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_MESSAGES",
                IconName = "ic_messages"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_TRAINING",
                IconName = "ic_training_material"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_SETTINGS",
                IconName = "ic_settings"
            });
            HamburgerMenuItem.Add(new HamburgerItem
            {
                Name = "MENU_TITLE_SIGNOUT",
                IconName = "ic_sign_out"
            });
            return HamburgerMenuItem;
        }
        /// <summary>
        /// Reads all metadata rows and overwrites the display Value of two kinds with localized
        /// text; the other kinds keep the English Value stored by MetaDataItems.
        /// </summary>
        public List<MetaDataProvider> FetchMetaDataItems()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<FetchMetaDataItems Start>");
            IBaseRepository<MetaDataProvider> MetaDataProviderRepository = App.Container.Resolve<IBaseRepository<MetaDataProvider>>();
            // Seeds only when the store is empty, so once rows exist, later changes to
            // MetaDataItems will not reach an installed store through this method.
            if (MetaDataProviderRepository.GetItemsCount() <= 0)
                MetaDataProviderRepository.SaveAllItem(MetaDataItems());
            // The localization below edits the objects in this returned list only; nothing here
            // saves them back, so the repository keeps the English defaults.
            var RepositoryData = MetaDataProviderRepository.GetItems();
            RepositoryData.ForEach(metadata => {
                // Builds a message key from the code; for example, the refusal row with Code "KS"
                // asks the file manager for "REFUSAL_REASON_KS", and the returned text replaces
                // "Receiver did not order".
                if (metadata.MetaDataType == (int)MetaDataType.RefusalReason) {
                    metadata.Value = App.Container.Resolve<IFileManager>().GetLocalizedMessage("REFUSAL_REASON_" + metadata.Code);
                }
                // Country rows pass their two-letter code directly, for example "US", and the
                // localized country name replaces the stored English name.
                if (metadata.MetaDataType == (int)MetaDataType.Country) {
                    metadata.Value = App.Container.Resolve<IFileManager>().GetLocalizedCountryName(metadata.Code);
                }
                
        });

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<FetchMetaDataItems End>");

            return RepositoryData;
        }
        /// <summary>
        /// Builds the seed list that FetchMetaDataItems stores, as (MetaDataType, Code, Value) rows
        /// grouped by region; the same Code can appear under several types, so any lookup must
        /// match on both type and code.
        /// </summary>
        private List<MetaDataProvider> MetaDataItems()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<MetaDataItems Start>");

            // The first region uses this literal 10 as its MetaDataType, while every other region
            // casts a MetaDataType member to int.
            int TypeAccessMode = 10;
            // These two strings go into the Value of the first region's rows; the same strings
            // appear as Origin codes "02" and "03" further down.
            string AccessMode = "02";
            string OriginType = "03";
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<MetaDataItems End>");

            var itemListNew = new List<MetaDataProvider>();

            #region Access Mode MetaData
            // In this region, codes "2W", "8I", "8J", "ZO" and "ZP" each get two rows, one with
            // Value "02" and one with "03", while "XD" and "5D" get only the "02" row, giving
            // twelve rows in total.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "2W",
                Value = AccessMode
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "2W",
                Value = OriginType
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "XD",
                Value = AccessMode
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "5D",
                Value = AccessMode
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "8I",
                Value = AccessMode
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "8I",
                Value = OriginType
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "8J",
                Value = AccessMode
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "8J",
                Value = OriginType
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "ZO",
                Value = AccessMode
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "ZO",
                Value = OriginType
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "ZP",
                Value = AccessMode
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = TypeAccessMode,
                Code = "ZP",
                Value = OriginType
            });
            #endregion
            #region Supported Languages MetaData
            // Language rows use lowercase culture codes such as "en-ca", while GetAllLanguageCodes
            // returns mixed-case forms such as "en-CA"; any comparison between the two lists has
            // to account for the difference in case.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "en-ca",
                Value = "Canadian English"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "fr-ca",
                Value = "Canadian French"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "fr-fr",
                Value = "French"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "de-de",
                Value = "German"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "it-it",
                Value = "Italian"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "es-mx",
                Value = "Mexico Spanish"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "nl-nl",
                Value = "Netherlands Dutch"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "en-gb",
                Value = "Queen’s English"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "es-es",
                Value = "Spanish"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "en-us",
                Value = "US English"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "",
                Value = ""
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "nl-be",
                Value = "Belgium Dutch"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "pl-pl",
                Value = "Poland (Polish)"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "es-pr",
                Value = "Puerto Rico (Spanish)"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "da-dk",
                Value = "Danish"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "fi-fi",
                Value = "Finnish"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "nb-no",
                Value = "Norwegian"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Language,
                Code = "sv-se",
                Value = "Swedish"
            });
            #endregion

            #region Return Reasons MetaData
            // These rows are stored with MetaDataType.RefusalReason; their English Value is only a
            // default, because FetchMetaDataItems swaps in the localized message keyed by the
            // code.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "KS",
                Value = "Receiver did not order"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "KR",
                Value = "Receiver did not want"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "AM",
                Value = "Cancelled order"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "AS",
                Value = "Shipped too late"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "AR",
                Value = "Too expensive"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "KQ",
                Value = "Damaged – Customer Refused"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "GJ",
                Value = "Lost"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "AN",
                Value = "Duplicate order"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "UY",
                Value = "Damaged – AP Reported"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "L2",
                Value = "Claimant refused to pay"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.RefusalReason,
                Code = "8H",
                Value = "Refused – Package Release Code"
            });
            #endregion




            #region OriginCode MetaData

            // Although this region is labelled for origin codes, its first row is stored as
            // MetaDataType.Mode, and only the rows after it are MetaDataType.Origin.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Mode,
                Code = "2W",
                Value = "Consignee Pickup"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Origin,
                Code = "00",
                Value = "Drop Off"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Origin,
                Code = "01",
                Value = "Inbound"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Origin,
                Code = "02",
                Value = "Ready for DALSALOR"
            });
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Origin,
                Code = "02",
                Value = "Return to DALSALOR"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Origin,
                Code = "03",
                Value = "Accept"
            });
            #endregion

            #region DestinationStatusCode MetaData

            // Code "ZO" also appears in the first region with the literal type 10, so the two rows
            // are told apart only by MetaDataType.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.DestinationStatusCode,
                Code = "ZO",
                Value = "Return to DALSALOR"
            });
            
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.DestinationStatusCode,
                Code = "5F",
                Value = "Keep at Store"
            });

            #endregion

            #region ActivityCode MetaData

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.ActivityCode,
                Code = "XD",
                Value = "Drop Off"
            });
            #endregion


            #region AccessModes MetaData

            // Access mode rows use two-letter codes, such as "GB" and "DE", that also appear as
            // Country codes below, so the type must be included in any lookup.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.AccessMode,
                Code = "GB",
                Value = "DALSALOR Access Point"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.AccessMode,
                Code = "DE",
                Value = "DALSALOR Paket Shop"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.AccessMode,
                Code = "FR",
                Value = "Point d’accès DALSALOR"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.AccessMode,
                Code = "FR",
                Value = "Point d’accès DALSALOR"
            });

            #endregion

            #region COUNTRY
            // Country rows keep English names in storage; FetchMetaDataItems replaces each Value
            // with GetLocalizedCountryName(Code) when it reads them.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "US",
                Value = "United States"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "CA",
                Value = "Canada"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "CZ",
                Value = "Czech Republic"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "GB",
                Value = "United Kingdom"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "BE",
                Value = "Belgium"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "NL",
                Value = "Netherlands"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "FR",
                Value = "France"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "DE",
                Value = "Germany"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "IT",
                Value = "Italy"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "ES",
                Value = "Spain"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "MX",
                Value = "Mexico"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "PR",
                Value = "Puerto Rico"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "PL",
                Value = "Poland"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "AT",
                Value = "Austria"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "DK",
                Value = "Denmark"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "FI",
                Value = "Finland"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "NO",
                Value = "Norway"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "SE",
                Value = "Sweden"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "CH",
                Value = "Switzerland"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "PT",
                Value = "Portugal"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "HU",
                Value = "Hungary"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.Country,
                Code = "IE",
                Value = "Ireland"
            });

            #endregion


            #region ApiActionTypes MetaData

            // API action rows reuse codes "5D", "8I" and "8J" from the first region, and they add
            // "VOID_RMA", the only code longer than two characters in this method.
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.ApiActionType,
                Code = "5D",
                Value = "Cancel Drop Off"
            });
            
            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.ApiActionType,
                Code = "8I",
                Value = "Cancel Pickup"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.ApiActionType,
                Code = "8J",
                Value = "Cancel Refusal"
            });

            itemListNew.Add(new MetaDataProvider
            {
                MetaDataType = (int)MetaDataType.ApiActionType,
                Code = "VOID_RMA",
                Value = "Void RMA"
            });

            #endregion


            return itemListNew;
        }
        /// <summary>
        /// Returns language display names from the Language repository, seeding it from
        /// GetAllLanguagesString only when its count is zero or less; after that, the stored names
        /// win over any change to the built-in list.
        /// </summary>
        public List<string> GetAllLanguage()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetAllLanguage Start>");
            IBaseRepository<Language> LanguageRepository = App.Container.Resolve<IBaseRepository<Language>>();
            if (LanguageRepository.GetItemsCount() <= 0) {
                var LanguageList = new List<Language>();
                foreach (string LanguageString  in GetAllLanguagesString()) {
                    LanguageList.Add(new Language { LanguageName = LanguageString });
                }
                LanguageRepository.SaveAllItem(LanguageList);
            } 
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetAllLanguage End>");
            // Only LanguageName is projected from each stored row, so the caller receives plain
            // strings in whatever order GetItems yields.
            return LanguageRepository.GetItems().Select(o => o.LanguageName).ToList();

        }

        /// <summary>
        /// Returns 17 English display names built fresh on each call; this list is separate from
        /// the Language rows in MetaDataItems and differs from them in places, for example "Polish"
        /// here against "Poland (Polish)" there.
        /// </summary>
        public List<string> GetAllLanguagesString()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetAllLanguagesString>");
            var LanguageList = new List<string>();
            #region Languages

            LanguageList.Add("Canadian English");
            LanguageList.Add("Canadian French");
            LanguageList.Add("French");
            LanguageList.Add("German");
            LanguageList.Add("Italian");
            LanguageList.Add("Mexico Spanish");
            LanguageList.Add("Netherlands Dutch");
            LanguageList.Add("Queen’s English");
            LanguageList.Add("Spanish");
            LanguageList.Add("US English");
            LanguageList.Add("Belgium Dutch");
            LanguageList.Add("Danish");
            LanguageList.Add("Finnish");
            LanguageList.Add("Norwegian");
            LanguageList.Add("Swedish");
            LanguageList.Add("Polish");
            LanguageList.Add("Puerto Rico Spanish");
            #endregion


            return LanguageList;

        }

        
        /// <summary>
        /// Pairs each code from GetAllLanguageCodes with its localized receipt-language text,
        /// leaving Value empty, and returns the pairs sorted by that text.
        /// </summary>
        public List<ListItem> GetAllLanguages()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetAllLanguages Start>");
            var codeList = GetAllLanguageCodes();

            var LanguageList = new List<ListItem>();
            try
            {
                // As written, GetAllLanguageCodes always returns a non-empty 20-entry list, so
                // this guard passes; it only matters if that method changes.
                if (codeList != null && codeList.Any())
                {
                    foreach (var item in codeList)
                    {
                        // The file manager is resolved again for each code, so 20 codes mean 20
                        // Resolve calls.
                        LanguageList.Add(new ListItem()
                        {
                            Code = item,
                            Value = "",
                            LocalizedText = App.Container.Resolve<IFileManager>().GetLocalizedRecieptLanguage(item)
                        });
                    }

                    // The sort runs only after every code has been added; it uses the default
                    // string comparer, which follows the current culture, so the order can change
                    // with the device language.
                    LanguageList = LanguageList.OrderBy(o => o.LocalizedText).ToList();
                }
            } catch (Exception e) {
                // Any exception is logged as Critical and swallowed; if it happens partway through
                // the loop, the method returns the items added so far, unsorted, and if it happens
                // during sorting, the full list comes back unsorted.
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, e ,"GetLocalizedRecieptLanguages");
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetAllLanguages End>");
            return LanguageList;
        }

        /// <summary>
        /// Returns 20 culture codes built fresh on each call; "cs-CZ", "hu-HU" and "pt-PT" have no
        /// entry in GetAllLanguagesString or among the Language rows of MetaDataItems.
        /// </summary>
        public List<string> GetAllLanguageCodes()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetAllLanguageCodes>");
            var CodeList = new List<string>();
            #region CodeList

            CodeList.Add("en-CA");
            CodeList.Add("fr-CA");
            CodeList.Add("fr-FR");
            CodeList.Add("de-DE");
            CodeList.Add("it-IT");
            CodeList.Add("es-MX");
            CodeList.Add("nl-NL");
            CodeList.Add("en-GB");
            CodeList.Add("es-ES");
            CodeList.Add("en-US");
            CodeList.Add("nl-BE");
            CodeList.Add("da-DK");
            CodeList.Add("fi-FI");
            CodeList.Add("nb-NO");
            CodeList.Add("sv-SE");
            CodeList.Add("pl-PL");
            CodeList.Add("es-PR");
            CodeList.Add("cs-CZ");
            CodeList.Add("hu-HU");
            CodeList.Add("pt-PT");
            
            #endregion


            return CodeList;

        }

        /// <summary>
        /// Holds no resources, so disposing an instance has no effect, and it can still be used
        /// after Dispose.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
