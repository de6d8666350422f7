/*
 * A popup that asks for two minute values, a fractional one shown as 0.2 to max1 and a whole one
 * shown as 1 to max2. Show pushes the page and awaits a completion source that OK_Clicked fills
 * with both parsed entries. The change handlers pull typed text back into range, and the add and
 * subtract buttons step each value.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.WIFI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DualEntryPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Upper bounds taken from max1 and max2, used by the change handlers for clamping.
        /// </summary>
        float entry1Max = 0.0f;
        float entry2Max = 0.0f;
        TaskCompletionSource<float[]> times = null;

        public DualEntryPopupPage(string title, string text1, string text2, int max1, int max2)
        {
            entry1Max = max1;
            entry2Max = max2;
            InitializeComponent();
            label1.Text = title;
            label2.Text = text1;
            label3.Text = "* 0.2 ~ " + max1.ToString() + " min.";
            // Pads text2 with trailing spaces to at least 12 characters; longer text is left as
            // is.
            label4.Text = text2.PadRight(12, ' ');
            label5.Text = "* 1 ~ " + max2.ToString() + " min.";
        }

        public async Task<float[]> Show()
        {
            // A fresh source on each call, so every Show awaits its own answer.
            times = new TaskCompletionSource<float[]>();
            await PopupNavigation.Instance.PushAsync(this);

            return await times.Task;
        }

        void OK_Clicked(Object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync(true);
            // The second entry is parsed as an integer and stored as a float, so "0.5" and "3"
            // give {0.5, 3}.
            float[] temp = new float[2]
            { 
                Convert.ToSingle(entry1.Text),
                Convert.ToInt32(entry2.Text)
            };
            // TrySetResult returns false instead of throwing if the source is already completed.
            times?.TrySetResult(temp);
        }

        void Cancel_Clicked(Object sender, EventArgs e)
        {
            times = null;
            PopupNavigation.Instance.PopAsync(true);
        }

        void Entry1_Changed(Object sender, EventArgs e)
        {
            try
            {
                float time = Convert.ToSingle(entry1.Text);
                // With a max of 10, "12" becomes "10" and "0.1" becomes "0.2".
                if (time < 0.2f)
                    entry1.Text = "0.2";
                else if (time > entry1Max)
                    entry1.Text = entry1Max.ToString();
                else
                {
                    if (time < 1)
                    {
                        // Keeps three characters, so 0.35 becomes "0.3" by truncation, not
                        // rounding.
                        string str = time.ToString().Substring(0, 3);
                        Console.WriteLine("DEPP EC no=" + str);
                        entry1.Text = str;
                    }
                    else
                        entry1.Text = time.ToString();
                }
            }
            catch
            {
                // Any text that fails to parse is reset to "1".
                entry1.Text = "1";
            }
        }

        void Entry2_Changed(Object sender, EventArgs e)
        {
            try
            {
                // Decimal text such as "2.5" throws here and falls to the reset below.
                int time = Convert.ToInt32(entry2.Text);
                if (time < 1)
                    entry2.Text = "1";
                if (time > entry2Max)
                    entry2.Text = entry2Max.ToString();
            }
            catch
            {
                entry2.Text = "1";
            }
        }

        void Entry1_Sub_Clicked(Object sender, EventArgs e)
        {
            // At or below 1 it steps by 0.1, above by 1, so 1 gives 0.9 and 3 gives 2.
            if (Convert.ToSingle(entry1.Text) <= 1.0f)
                entry1.Text = (Convert.ToSingle(entry1.Text) - 0.1f).ToString();
            else
                entry1.Text = (Convert.ToSingle(entry1.Text) - 1).ToString();
        }

        void Entry1_Add_Clicked(Object sender, EventArgs e)
        {
            // The strict comparison means 1 steps up to 2, while subtracting at 1 gives 0.9.
            if (Convert.ToSingle(entry1.Text) < 1.0f)
                entry1.Text = (Convert.ToSingle(entry1.Text) + 0.1f).ToString();
            else
                entry1.Text = (Convert.ToSingle(entry1.Text) + 1).ToString();
        }

        void Entry2_Sub_Clicked(Object sender, EventArgs e)
        {
            entry2.Text = (Convert.ToInt32(entry2.Text) - 1).ToString();
        }

        void Entry2_Add_Clicked(Object sender, EventArgs e)
        {
            entry2.Text = (Convert.ToInt32(entry2.Text) + 1).ToString();
        }
    }
}
