/*
 * Contract for loading configuration lists: languages as strings or as list items, hamburger menu
 * entries and metadata providers. Implementations are disposable.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;

    public interface IConfigureItemManager : IDisposable
    {
        /// <summary>
        /// Gets all language.
        /// </summary>
        /// <returns>The all language.</returns>
        List<string> GetAllLanguage();
        List<ListItem> GetAllLanguages();
        List<HamburgerItem> GetHamburgerMenuItems();
        List<MetaDataProvider> FetchMetaDataItems();
    }
}
