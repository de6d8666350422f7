/*
 * Shows a popup that asks for a whole number of minutes, from 1 up to a maximum the caller passes
 * in, and returns it asynchronously. Show opens the page and awaits a completion source, which OK
 * completes from the entry. The entry's change handler keeps every edit in range, including the
 * plus and minus steps.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

namespace DALSALOR.WIFI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SingleEntryPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        int entryMax;

        public SingleEntryPopupPage(string title, string text1, int max)
        {
            entryMax = max;

            InitializeComponent();
            label1.Text = title;
            label2.Text = text1;
            label3.Text = "* 1 ~ " + max.ToString() + " min.";
        }

        /// <summary>
        /// Show creates this for each display; Cancel sets it to null, so OK after Cancel sets no
        /// result.
        /// </summary>
        private TaskCompletionSource<int> time = null;

        public async Task<int> Show()
        {
            time = new TaskCompletionSource<int>();
            await PopupNavigation.Instance.PushAsync(this);
            return await time.Task;
        }

        void OK_Clicked(System.Object sender, System.EventArgs e)
        {

            PopupNavigation.Instance.PopAsync();
            time?.TrySetResult(Convert.ToInt32(entry1.Text));
        }

        void Cancel_Clicked(System.Object sender, System.EventArgs e)
        {
            time = null;
            PopupNavigation.Instance.PopAsync();
        }

        void Entry1_Changed(System.Object sender, System.EventArgs e)
        {
            try
            {
                int minutes = Convert.ToInt32(entry1.Text);
                // With max 60, typing 75 becomes "60", and minus from "1" gives "0", which becomes
                // "1".
                if(minutes < 1) entry1.Text = "1";
                if(minutes > entryMax) entry1.Text = entryMax.ToString();
            }
            catch
            {
                // Empty or non-numeric text makes Convert.ToInt32 throw, so the entry resets to 1.
                entry1.Text = "1";
            }
        }

        void Sub_Clicked(System.Object sender, System.EventArgs e)
        {
            entry1.Text = (Convert.ToSingle(entry1.Text) - 1).ToString();
        }

        void Add_Clicked(System.Object sender, System.EventArgs e)
        {
            entry1.Text = (Convert.ToSingle(entry1.Text) + 1).ToString();
        }
    }
}
