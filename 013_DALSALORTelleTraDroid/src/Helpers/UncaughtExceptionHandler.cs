/*
 * Handles an uncaught Java exception by reporting it with the top stack frame. It then schedules a
 * relaunch of DordaDorMainActivity, marked as an uncaught-exception restart, about 100 ms later.
 * Last, it finishes the activity and ends the process with exit code 2.
 */
using Android.App;
using Android.Runtime;
using System;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.Shared;

namespace DALSALOR.TelleTra.Droid.Helpers
{
    public class UncaughtExceptionHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
    {
        /// <summary>
        /// The activity whose context schedules the restart and which is finished before exit.
        /// </summary>
        private readonly Activity activity;

        public UncaughtExceptionHandler(Activity activity)
        {
            this.activity = activity;
        }

        public void UncaughtException(Java.Lang.Thread thread, Java.Lang.Throwable exception)
        {
            var stackTrace = exception.GetStackTrace();
            // Only element 0, the frame where the throwable was created, supplies the method, file
            // and line sent with the report.
            var stack = stackTrace.GetValue(0) as Java.Lang.StackTraceElement;
            var lineNumber = stack.LineNumber;
            var methodName = stack.MethodName;
            CloudReporter.Report(exception, ErrorStateEnum.HasError, memberName: methodName, sourceFilePath: stack.FileName, sourceLineNumber: lineNumber);

            Android.Content.Intent intent = new Android.Content.Intent(Application.Context, typeof(DordaDorMainActivity));
            // The extra lets the main activity tell this launch apart from a normal start.
            intent.PutExtra(AppConstants.UNCAUGHT_EXCEPTION, true); 
            // ClearTask with NewTask starts the activity in a fresh task, dropping the crashed
            // back stack.
            intent.AddFlags(Android.Content.ActivityFlags.ClearTask | Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.NewTask);

            // OneShot lets the pending intent fire only once.
            var pendingIntent = PendingIntent.GetActivity(this.activity.BaseContext, 0, intent, PendingIntentFlags.OneShot);

            AlarmManager mgr = (AlarmManager)this.activity.BaseContext.GetSystemService(Android.Content.Context.AlarmService);

            // The alarm is set before exit because the system AlarmManager holds it and so it
            // outlives this process; Rtc uses wall-clock time and does not wake the device.
            mgr.Set(AlarmType.Rtc, Java.Lang.JavaSystem.CurrentTimeMillis() + 100, pendingIntent);
            activity.Finish();
            // Exit ends the process right after finishing, so nothing more runs in the crashed
            // state.
            Java.Lang.JavaSystem.Exit(2);
        }
    }
}
