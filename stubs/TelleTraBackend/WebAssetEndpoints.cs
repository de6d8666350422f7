// Stand-in for the web domain's assets the app reads: assets/Xamarin/VAEligibilityList.json,
// assets/Xamarin/SocialMediaBlackList.json and mobile/contact.json (the support and fraud phone numbers of
// the asked locale's country), all from the seed; and for the licence server: POST
// /dalsalor.app/xml/License always refuses (no licence is ever issued).
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class WebAssetEndpoints
    {
        public static void Map(Backend backend, WebApplication app)
        {
            BackendState state = backend.State;
            app.MapGet("/assets/Xamarin/VAEligibilityList.json", () =>
                Results.Json(new { VirtualAssistantEligibleLocales = state.VirtualAssistantEligibleLocales }, Backend.JsonOptions));
            app.MapGet("/assets/Xamarin/SocialMediaBlackList.json", () =>
                Results.Json(new { SocialMediaBlackList = state.SocialMediaBlackList }, Backend.JsonOptions));
            app.MapGet("/mobile/contact.json", (HttpContext context) =>
            {
                string loc = context.Request.Query["loc"].ToString();
                string country = loc.Contains('_') ? loc.Substring(loc.IndexOf('_') + 1).ToUpperInvariant() : "US";
                Contact contact = state.Contacts.FirstOrDefault(c => c.Country == country);
                if (contact == null)
                    return Results.NotFound();
                return Results.Json(new { Locale = loc, FraudPhoneNumber = contact.FraudPhoneNumber, Phone = contact.Phone }, Backend.JsonOptions);
            });
            app.MapPost("/dalsalor.app/xml/License", () => Results.StatusCode(StatusCodes.Status403Forbidden));
        }
    }
}
