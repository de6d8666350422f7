/*
 * Fetches the contact JSON for the currently selected locale and returns it deserialized into the
 * caller's chosen type through the injected JSON connection manager.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class Contacts : IContacts
    {
        private readonly IJsonConnectionManager _request;

        public Contacts(IJsonConnectionManager requests)
        {
            _request = requests;
        }

        public async Task<TResult> GetContactsAsync<TResult>()
        {
            // The loc value joins Language and Country with an underscore as stored, with no case
            // change, so "en" and "US" give loc=en_US.
            string webendpoint = new UriBuilder(AppConstants.APP_WEB_DOMAIN+ string.Format("/mobile/contact.json?loc={0}",$"{AppValues.SelectedLocale.Language}_{AppValues.SelectedLocale.Country}")).ToString();
            return await _request.GetAsync<TResult>(webendpoint);
        }
    }
}
