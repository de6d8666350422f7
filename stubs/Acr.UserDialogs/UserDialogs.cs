// Stand-in for Acr.UserDialogs: the called members only. An alert is kept in Alerts (oldest first)
// and written to the console; once the Android head has called Init(activity), it is also shown as
// an Android dialog of that activity (through the host), and AlertAsync completes when its OK
// button is tapped. Without an activity it completes at once, as if OK had been tapped.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
    }

    public class AlertConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "OK";
    }

    public class UserDialogsImpl : IUserDialogs
    {
        readonly List<AlertConfig> alerts = new List<AlertConfig>();

        internal Activity Activity { get; set; }

        /// <summary>The alerts shown so far, oldest first.</summary>
        public IReadOnlyList<AlertConfig> Alerts
        {
            get { lock (alerts) return alerts.ToArray(); }
        }

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            var config = new AlertConfig { Title = title, Message = message, OkText = okText ?? "OK" };
            lock (alerts)
                alerts.Add(config);
            Console.WriteLine($"[alert] {title}: {message} [{config.OkText}]");
            Activity activity = Activity;
            if (activity == null || activity.IsFinishing)
                return Task.CompletedTask;

            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            activity.RunOnUiThread(() =>
            {
                var dialog = new AlertDialog.Builder(activity)
                    .SetTitle(title)
                    .SetMessage(message)
                    .SetPositiveButton(config.OkText, (s, e) => done.TrySetResult(true))
                    .Create();
                dialog.CancelEvent += (s, e) => done.TrySetResult(true);
                dialog.Show();
            });
            return done.Task;
        }
    }

    public static class UserDialogs
    {
        static readonly UserDialogsImpl instance = new UserDialogsImpl();

        public static IUserDialogs Instance => instance;

        /// <summary>The Android head calls this once from its activity: alerts are shown as its dialogs.</summary>
        public static void Init(Activity activity)
        {
            instance.Activity = activity;
        }
    }
}
