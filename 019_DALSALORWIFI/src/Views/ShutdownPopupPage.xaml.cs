/*
 * Asks the user for a time in minutes and hands it back to the caller. Show pushes the popup and
 * waits on a TaskCompletionSource that OK completes with the parsed entry text. Entry1_Changed
 * keeps edits within 0.2 to max, and the minus and plus buttons step the value. Cancel drops the
 * pending result without completing it.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.WIFI.Views;
using PCLCommn;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Services;  // <--- Popup後關閉



using Xamarin.Forms.Shapes;
using Rg.Plugins.Popup.Pages;

using DALSALOR.WIFI.Common;

using DALSALOR.WIFI.ViewModels;


namespace DALSALOR.WIFI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShutdownPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Pending result that Show awaits; it is completed only by OK_Clicked.
        /// </summary>
        TaskCompletionSource<float> time = null;
        float entryMax = 0;
        public ShutdownPopupPage(string title, string text1, int max)
        {
            entryMax = max;
            InitializeComponent(); 
            label1.Text = title;
            label2.Text = text1;
            // Shows the allowed range, which Entry1_Changed enforces.
            label3.Text = "* 0.2 ~ " + max.ToString() + " min.";
        }
        public async Task<float> Show()
        {
            time = new TaskCompletionSource<float>();
            await PopupNavigation.Instance.PushAsync(this);
            return await time.Task;
        }

        void OK_Clicked(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync();

            System.Console.WriteLine(String.Format("{0} SPP OK_Clicked entry1.text={1}", DateTime.Now, Convert.ToSingle(entry1.Text))); 
            // The null-conditional call does nothing once Cancel has cleared time.
            time?.TrySetResult(Convert.ToSingle(entry1.Text));      
        }
        void Cancel_Clicked(object sender, EventArgs e)
        {
            time = null;
            PopupNavigation.Instance.PopAsync();
        }
        void Entry1_Changed(object sender, EventArgs e)
        { 
            try
            {
                float value = Convert.ToSingle(entry1.Text);
                // Writing Text raises this handler again with the corrected value, which then
                // passes unchanged. With max 30, typing 45 becomes "30".
                if (value < 0.2f)
                    entry1.Text = "0.2";
                else if (value > entryMax)
                    entry1.Text = entryMax.ToString();
                else
                {
                    if (value < 1.0f)
                    {
                        // Values here lie in [0.2, 1), so the first three characters keep one
                        // decimal: 0.35 becomes "0.3".
                        string val = value.ToString().Substring(0, 3);
                        System.Console.WriteLine(String.Format("{0} SPP EC no={1}", DateTime.Now, val));

                        entry1.Text = val;
                    }                       
                    else
                        entry1.Text = value.ToString();
                }
            }
            catch
            {
                // Text that fails to parse resets to the minimum.
                entry1.Text = "0.2";
            }
        }
        void Sub_Clicked(object sender, EventArgs e)
        {
            // Steps by 0.1 up to 1 and by 1 above it (5 becomes 4), and Entry1_Changed then clamps
            // the result.
            if (Convert.ToSingle(entry1.Text) <= 1.0f)
                entry1.Text = (Convert.ToSingle(entry1.Text) - 0.1f).ToString();
            else
                entry1.Text = (Convert.ToSingle(entry1.Text) - 1f).ToString();
        }
        void Add_Clicked(object sender, EventArgs e)
        {
            // Uses < rather than <=, so 1 steps to 2 while 0.9 steps by 0.1.
            if (Convert.ToSingle(entry1.Text) < 1.0f)
                entry1.Text = (Convert.ToSingle(entry1.Text) + 0.1f).ToString();
            else
                entry1.Text = (Convert.ToSingle(entry1.Text) +1f).ToString();
        }


    }
}
