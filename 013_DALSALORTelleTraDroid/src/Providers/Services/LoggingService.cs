using System;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
	/// <summary>
	/// The app's log entries go to the Android log under the app's tag, at the entry's level.
	/// </summary>
	public class LoggingService : ILoggingService
	{
		private const string TAG = "TelleTra";

		public void Log(LogType logType, string message)
		{
			switch (logType)
			{
				case LogType.DEBUG:
					Android.Util.Log.Debug(TAG, message);
					break;
				case LogType.INFO:
					Android.Util.Log.Info(TAG, message);
					break;
				case LogType.WARNING:
					Android.Util.Log.Warn(TAG, message);
					break;
				default:
					Android.Util.Log.Error(TAG, message);
					break;
			}
		}

		public void Log(LogType logType, string message, Exception exception)
		{
			Log(logType, message + Environment.NewLine + exception);
		}
	}
}
