// Stand-in for ZXing.Net.Mobile.Forms: there is no camera here, so the scanner view decodes nothing by itself; a
// result put on it (Result) while it is analyzing is reported as a scan through ScanResultCommand.
// The overlay shows its two texts and a flash button over the view.
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        /// <summary>Milliseconds between two analysed camera frames.</summary>
        public int DelayBetweenAnalyzingFrames { get; set; } = 150;

        /// <summary>Milliseconds before the same result may be reported again.</summary>
        public int DelayBetweenContinuousScans { get; set; } = 1000;
    }
}

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public static readonly BindableProperty ResultProperty = BindableProperty.Create(nameof(Result),
            typeof(Result), typeof(ZXingScannerView), null, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((ZXingScannerView)b).OnResult((Result)n));

        public static readonly BindableProperty ScanResultCommandProperty = BindableProperty.Create(nameof(ScanResultCommand),
            typeof(ICommand), typeof(ZXingScannerView), null);

        public static readonly BindableProperty IsAnalyzingProperty = BindableProperty.Create(nameof(IsAnalyzing),
            typeof(bool), typeof(ZXingScannerView), true);

        public static readonly BindableProperty IsScanningProperty = BindableProperty.Create(nameof(IsScanning),
            typeof(bool), typeof(ZXingScannerView), false);

        /// <summary>
        /// Setting IsTorchOn changes only the property here; no light is switched. In
        /// ZXing.Net.Mobile it turns the camera's torch on or off.
        /// </summary>
        public static readonly BindableProperty IsTorchOnProperty = BindableProperty.Create(nameof(IsTorchOn),
            typeof(bool), typeof(ZXingScannerView), false);

        /// <summary>
        /// Options is kept but never read by this stub. In ZXing.Net.Mobile these delays pace the
        /// frame analysis and repeated results.
        /// </summary>
        public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();

        public Result Result
        {
            get => (Result)GetValue(ResultProperty);
            set => SetValue(ResultProperty, value);
        }

        public ICommand ScanResultCommand
        {
            get => (ICommand)GetValue(ScanResultCommandProperty);
            set => SetValue(ScanResultCommandProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsTorchOn
        {
            get => (bool)GetValue(IsTorchOnProperty);
            set => SetValue(IsTorchOnProperty, value);
        }

        private void OnResult(Result result)
        {
            if (result == null || !IsAnalyzing)
                return;
            if (ScanResultCommand?.CanExecute(result) == true)
                ScanResultCommand.Execute(result);
        }
    }

    public class ZXingDefaultOverlay : Grid
    {
        public static readonly BindableProperty TopTextProperty = BindableProperty.Create(nameof(TopText),
            typeof(string), typeof(ZXingDefaultOverlay), string.Empty, propertyChanged: (b, o, n) => ((ZXingDefaultOverlay)b)._topText.Text = (string)n);

        public static readonly BindableProperty BottomTextProperty = BindableProperty.Create(nameof(BottomText),
            typeof(string), typeof(ZXingDefaultOverlay), string.Empty, propertyChanged: (b, o, n) => ((ZXingDefaultOverlay)b)._bottomText.Text = (string)n);

        public static readonly BindableProperty ShowFlashButtonProperty = BindableProperty.Create(nameof(ShowFlashButton),
            typeof(bool), typeof(ZXingDefaultOverlay), false, propertyChanged: (b, o, n) => ((ZXingDefaultOverlay)b)._flash.IsVisible = (bool)n);

        public static readonly BindableProperty FlashCommandProperty = BindableProperty.Create(nameof(FlashCommand),
            typeof(ICommand), typeof(ZXingDefaultOverlay), null, propertyChanged: (b, o, n) => ((ZXingDefaultOverlay)b)._flash.Command = (ICommand)n);

        private readonly Label _topText = new Label { VerticalOptions = LayoutOptions.Start, HorizontalTextAlignment = TextAlignment.Center };
        private readonly Label _bottomText = new Label { VerticalOptions = LayoutOptions.End, HorizontalTextAlignment = TextAlignment.Center };
        private readonly Button _flash = new Button { Text = "Flash", IsVisible = false, VerticalOptions = LayoutOptions.End, HorizontalOptions = LayoutOptions.End };

        public ZXingDefaultOverlay()
        {
            Children.Add(_topText);
            Children.Add(_bottomText);
            Children.Add(_flash);
        }

        public string TopText
        {
            get => (string)GetValue(TopTextProperty);
            set => SetValue(TopTextProperty, value);
        }

        public string BottomText
        {
            get => (string)GetValue(BottomTextProperty);
            set => SetValue(BottomTextProperty, value);
        }

        public bool ShowFlashButton
        {
            get => (bool)GetValue(ShowFlashButtonProperty);
            set => SetValue(ShowFlashButtonProperty, value);
        }

        public ICommand FlashCommand
        {
            get => (ICommand)GetValue(FlashCommandProperty);
            set => SetValue(FlashCommandProperty, value);
        }
    }
}
