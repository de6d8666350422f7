// Stand-in for Rg.Plugins.Popup: the called members only. A popup is a Forms page shown over the
// current one: here it is pushed as a modal page of the running Application (so the host shows it
// and delivers taps to it, and the back key removes it), without animation, joined to the
// Application so its styles apply, and sent appearing/disappearing. The popups still shown are in
// PopupNavigation.Instance.PopupStack (top last).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>The Android head calls this once from its activity; the stand-in needs nothing of it.</summary>
        public static void Init(Android.Content.Context context, Android.OS.Bundle bundle)
        {
        }
    }
}

namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions
    {
        Center,
        Left,
        Right,
        Top,
        Bottom
    }
}

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupAnimation
    {
    }

    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Animations
{
    /// <summary>The animation's settings are kept; nothing is animated here.</summary>
    public class ScaleAnimation : IPopupAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; }
        public MoveAnimationOptions PositionOut { get; set; }
        public double ScaleIn { get; set; }
        public double ScaleOut { get; set; }
        public uint DurationIn { get; set; }
        public uint DurationOut { get; set; }
        public Easing EasingIn { get; set; }
        public Easing EasingOut { get; set; }
        public bool HasBackgroundAnimation { get; set; }
    }
}

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public IPopupAnimation Animation { get; set; }
    }
}

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation : IPopupNavigation
    {
        static readonly PopupNavigation instance = new PopupNavigation();
        readonly List<PopupPage> popupStack = new List<PopupPage>();
        readonly HashSet<PopupPage> shownModal = new HashSet<PopupPage>();

        public static IPopupNavigation Instance => instance;

        /// <summary>Raised after a popup is shown or removed, with that page.</summary>
        public static event EventHandler<PopupPage> Pushed;
        public static event EventHandler<PopupPage> Popped;

        public IReadOnlyList<PopupPage> PopupStack
        {
            get
            {
                lock (popupStack)
                {
                    // A popup the back key closed has left the modal stack.
                    var modal = Application.Current?.MainPage?.Navigation.ModalStack;
                    if (modal != null)
                        popupStack.RemoveAll(page => shownModal.Contains(page) && !modal.Contains(page));
                    return popupStack.ToArray();
                }
            }
        }

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            lock (popupStack)
                popupStack.Add(page);
            var navigation = Application.Current?.MainPage?.Navigation;
            if (navigation != null)
            {
                lock (popupStack)
                    shownModal.Add(page);
                await navigation.PushModalAsync(page, false);
            }
            else if (page.Parent == null && Application.Current != null)
                page.Parent = Application.Current;
            page.SendAppearing();
            Pushed?.Invoke(this, page);
        }

        public async Task PopAsync(bool animate = true)
        {
            PopupPage page;
            lock (popupStack)
            {
                if (popupStack.Count == 0)
                    throw new IndexOutOfRangeException("No Page in PopupStack");
                page = popupStack[popupStack.Count - 1];
                popupStack.RemoveAt(popupStack.Count - 1);
                shownModal.Remove(page);
            }
            var navigation = Application.Current?.MainPage?.Navigation;
            if (navigation != null && navigation.ModalStack.LastOrDefault() == page)
                await navigation.PopModalAsync(false);
            page.SendDisappearing();
            Popped?.Invoke(this, page);
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true)
        {
            return Services.PopupNavigation.Instance.PushAsync(page, animate);
        }

        public static Task PopPopupAsync(this INavigation navigation, bool animate = true)
        {
            return Services.PopupNavigation.Instance.PopAsync(animate);
        }
    }
}
