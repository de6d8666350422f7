/*
 * Checks whether a URL answers an HTTP GET with status 200, and reports any failure as false.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    public static class FileUtils
    {
        public static async Task<bool> UrlExists(string url)
        {
            try
            {
                // A new HttpClient is created for each call and disposed when the call ends.
                using (HttpClient client = new HttpClient())
                using (var result = await client.GetAsync(url))
                {
                    // Only 200 OK counts as existing; any other status, such as 404 or 204,
                    // returns false.
                    return (result.StatusCode == HttpStatusCode.OK);
                }
            }
            catch(Exception ex)
            {
                // Network errors and invalid URLs are handled here and become false.
                ExceptionHandler.Handle(ex, "UrlExists");
            }
            return (false);
        }
    }
}
