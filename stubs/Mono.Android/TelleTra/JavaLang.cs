// Stand-in for the Android host (Mono.Android): the Java runtime members TelleTra's Android head
// (013) calls: the uncaught-exception handler, stack frames of a Java throwable (from the .NET
// stack trace), the clock, exit, Math (round; max and min, which other code here reaches through
// Java.Lang) and URL decoding.
using System;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Thread
	{
		static IUncaughtExceptionHandler defaultHandler;
		static readonly Thread main = new Thread ();

		// The host has one Java thread that the app sees: the main thread.
		public static Thread CurrentThread () => main;

		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler {
			get => defaultHandler;
			set => defaultHandler = value;
		}

		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "Java.Lang.Thread/IUncaughtExceptionHandlerInvoker")]
		public partial interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread t, Throwable e);
		}
	}

	[Register ("java/lang/StackTraceElement", DoNotGenerateAcw = true)]
	public sealed partial class StackTraceElement : Object
	{
		public StackTraceElement (string declaringClass, string methodName, string fileName, int lineNumber)
		{
			ClassName = declaringClass;
			MethodName = methodName;
			FileName = fileName;
			LineNumber = lineNumber;
		}

		public string ClassName { get; }
		public string MethodName { get; }
		public string FileName { get; }
		public int LineNumber { get; }
	}

	public partial class Throwable
	{
		// The frames of the .NET stack trace, top first.
		public virtual StackTraceElement [] GetStackTrace () =>
			new StackTrace (this, true).GetFrames ()?.Select (f => new StackTraceElement (f.GetMethod ()?.DeclaringType?.FullName, f.GetMethod ()?.Name, f.GetFileName (), f.GetFileLineNumber ())).ToArray ()
				?? new StackTraceElement [0];
	}

	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed partial class JavaSystem : Object
	{
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		// The host stands for the device: the app's process ending ends the host program.
		public static void Exit (int status) => Environment.Exit (status);
	}

	[Register ("java/lang/Math", DoNotGenerateAcw = true)]
	public sealed partial class Math : Object
	{
		// Java rounds half up (floor (x + 0.5)).
		public static int Round (float a) => (int) System.Math.Floor (a + 0.5f);
		public static long Round (double a) => (long) System.Math.Floor (a + 0.5d);
		public static int Max (int a, int b) => System.Math.Max (a, b);
		public static long Max (long a, long b) => System.Math.Max (a, b);
		public static float Max (float a, float b) => System.Math.Max (a, b);
		public static double Max (double a, double b) => System.Math.Max (a, b);
		public static int Min (int a, int b) => System.Math.Min (a, b);
		public static long Min (long a, long b) => System.Math.Min (a, b);
		public static float Min (float a, float b) => System.Math.Min (a, b);
		public static double Min (double a, double b) => System.Math.Min (a, b);
	}
}

namespace Java.Net
{
	[Register ("java/net/URLDecoder", DoNotGenerateAcw = true)]
	public partial class URLDecoder : Java.Lang.Object
	{
		public static string Decode (string s, string enc) =>
			System.Web.HttpUtility.UrlDecode (s, System.Text.Encoding.GetEncoding (enc));
	}
}

namespace Android.OS
{
	[Register ("android/os/Process", DoNotGenerateAcw = true)]
	public partial class Process : Java.Lang.Object
	{
	}
}
