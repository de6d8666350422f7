/*
 * On Android 8.0 (API 26) and later, commits the current autofill session through the system
 * AutofillManager so the platform treats the filled form as finished; on older versions Commit
 * does nothing.
 */
using Android.App;
using Android.OS;
using Android.Views.Autofill;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    public class AutofillService : IAutofillService
    {
        public void Commit()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                AutofillManager afm = (AutofillManager)DordaDorMainActivity.Current.GetSystemService(Java.Lang.Class.FromType(typeof(AutofillManager)));
                afm.Commit();
            }
        }
    }
}
