/*
 * Cookie contract: adds a collection, lists cookies for an optional URL, and deletes all, one,
 * expired or session cookies.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ICookieManagement
    {
        void SetCookie(CookieCollection cc);

        Task<List<Cookie>> ViewCookies(string Url = null);
        void DeleteCookies();
        void DeleteCookie(string cookieString);
        void DeleteExpiredCookies();
        void DeleteSessionCookies();
    }
}
