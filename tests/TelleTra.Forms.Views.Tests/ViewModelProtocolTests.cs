using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// A view model asks its page for UI work through ActivityOccurred (BaseView handles it): a
    /// question whose answer the view model gets back, a message shown to the user, the end of the
    /// view model (the page pops), a named message.
    /// </summary>
    public class ViewModelProtocolTests
    {
        [Fact]
        public async Task AwaitDecision_ReturnsTheAnswerThePageGave()
        {
            var (viewModel, page) = ShowPage();
            page.Answer = DecisionType.Positive;

            var yes = await viewModel.Ask("Title", "Go on?");
            page.Answer = DecisionType.Negative;
            var no = await viewModel.Ask("Title", "Go on?");

            Assert.True(yes);
            Assert.False(no);
            Assert.Equal(new[] { "decision:Go on?", "decision:Go on?" }, page.Calls);
        }

        [Fact]
        public async Task Notification_ReachesOnlyThePagesNotificationHandler()
        {
            var (viewModel, page) = ShowPage();

            await viewModel.Notify("Saved");

            Assert.Equal(new[] { "notification:Saved" }, page.Calls);
        }

        [Fact]
        public async Task Deactivated_PopsThePage()
        {
            var (viewModel, page) = ShowPage();
            var navigation = (LogoNavigationPage)Application.Current.MainPage;
            Assert.Same(page, navigation.CurrentPage);

            await viewModel.Close();

            Assert.NotSame(page, navigation.CurrentPage);
            Assert.Equal(1, navigation.Navigation.NavigationStack.Count);
        }

        [Fact]
        public async Task UnloadPageMessage_PopsThePage()
        {
            var (viewModel, page) = ShowPage();
            var navigation = (LogoNavigationPage)Application.Current.MainPage;

            await viewModel.Message("UNLOAD_PAGE");

            Assert.Equal(1, navigation.Navigation.NavigationStack.Count);
        }

        /// <summary>
        /// A started app whose navigation holds a root page and, on top, a page with the view model.
        /// (Terms not accepted and offline: the app's first page is built but no view model starts.)
        /// </summary>
        private static (TestViewModel, TestPage) ShowPage()
        {
            FormsTestPlatform.Reset(online: false);
            var app = new App(null);

            var viewModel = new TestViewModel();
            var page = new TestPage(viewModel);
            app.MainPage = new LogoNavigationPage(new ContentPage());
            App.NavigationService.PushAsync(page).Wait();
            return (viewModel, page);
        }

        private sealed class TestViewModel : BaseViewModel
        {
            public Task<bool> Ask(string title, string message) => OnAwaitDecision(title, message, "Yes", "No");

            public Task Notify(string message) => OnNotificationCreated(string.Empty, message, NotificationType.Information);

            public Task Close() => OnDeactivated();

            public Task Message(string id) => OnViewModelMessage(id);
        }

        private sealed class TestPage : BaseView
        {
            public DecisionType Answer { get; set; }

            public List<string> Calls { get; } = new List<string>();

            public TestPage(BaseViewModel viewModel)
            {
                ViewModel = viewModel;
            }

            protected override Task OnAwaitingDecision(AwaitingDecisionEventArgs e)
            {
                Calls.Add("decision:" + e.Message);
                e.Decision = Answer;
                return Task.CompletedTask;
            }

            protected override Task OnViewModelNotification(NotificationEventArgs e)
            {
                Calls.Add("notification:" + e.Message);
                return Task.CompletedTask;
            }

            protected override Task<string> OnAwaitingOption(AwaitingOptionEventArgs e)
            {
                Calls.Add("option");
                return Task.FromResult<string>(null);
            }
        }
    }
}
