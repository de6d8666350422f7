// Stand-in for an Android device running one of the apps: does Android's part and no more. It loads
// the app head, creates its Application class and MainLauncher activity through the host
// (Android.App.ActivityHost), prints the screen, then delivers the user's lines from standard input:
//   tap NAME | type NAME TEXT | enter NAME | link URI | notification [TEXT] | back | wait MS | screen | quit
// NAME is an Android view's id name, a Forms element's x:Name or AutomationId, or its visible text.
// The app's trace output and unhandled exceptions (those of the UI loop, unobserved tasks) go to
// standard error, as to a device's log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.App;

namespace AndroidHost
{
	static class Program
	{
		// App name -> the head assembly the host loads (a ProjectReference of this project).
		static readonly Dictionary<string, string> apps = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase) {
			["telletra"] = "DALSALOR.TelleTra.Droid",
			["accesspoint"] = "DALSALOR.AccessPoint.RetailApp.Droid",
			["wifi"] = "DALSALOR.WIFI.Droid",
		};

		static int Main (string [] args)
		{
			if (args.Length != 1 || !apps.TryGetValue (args [0], out var assemblyName)) {
				Console.Error.WriteLine ("usage: dotnet run --project stubs/AndroidHost -- telletra|accesspoint|wifi");
				return 2;
			}
			Assembly head;
			try {
				head = Assembly.Load (assemblyName);
			} catch (FileNotFoundException) {
				Console.Error.WriteLine ($"{assemblyName} is not built with the host (no ProjectReference in stubs/AndroidHost/AndroidHost.csproj)");
				return 1;
			}
			System.Diagnostics.Trace.Listeners.Add (new System.Diagnostics.TextWriterTraceListener (Console.Error) { TraceOutputOptions = System.Diagnostics.TraceOptions.None });
			System.Diagnostics.Trace.AutoFlush = true;
			System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (s, e) => Console.Error.WriteLine ("Unobserved task exception: " + e.Exception);
			var loop = ActivityHost.Loop;
			loop.Attach ();
			ActivityHost.Launch (head);
			Settle ();
			ActivityHost.WriteScreen (Console.Out);
			string line;
			while (!ActivityHost.IsClosed && (line = Console.ReadLine ()) != null) {
				line = line.Trim ();
				if (line.Length == 0 || line.StartsWith ("#", StringComparison.Ordinal))
					continue;
				var space = line.IndexOf (' ');
				var command = space < 0 ? line : line.Substring (0, space);
				var rest = space < 0 ? "" : line.Substring (space + 1).Trim ();
				try {
					switch (command) {
					case "tap":
						if (!ActivityHost.Tap (rest))
							Console.WriteLine ($"no {rest} on the screen");
						break;
					case "type": {
						// NAME is one word or a "quoted name"; the rest of the line is the text.
						string name, text;
						if (rest.StartsWith ("\"", StringComparison.Ordinal) && rest.IndexOf ('"', 1) > 0) {
							int end = rest.IndexOf ('"', 1);
							name = rest.Substring (1, end - 1);
							text = rest.Substring (end + 1).TrimStart ();
						} else {
							int sp = rest.IndexOf (' ');
							name = sp < 0 ? rest : rest.Substring (0, sp);
							text = sp < 0 ? "" : rest.Substring (sp + 1);
						}
						// A TEXT ending in \n ends with the Enter key.
						if (text.EndsWith ("\\n", StringComparison.Ordinal))
							text = text.Substring (0, text.Length - 2) + "\n";
						if (!Lines.Type (name, text))
							Console.WriteLine ($"no {name} to type into on the screen");
						break;
					}
					case "enter":
						if (!Lines.Type (rest.Trim ('"'), "\n"))
							Console.WriteLine ($"no {rest} to type into on the screen");
						break;
					case "link":
						Lines.Link (rest);
						break;
					case "notification":
						if (!Lines.TapNotification (rest))
							Console.WriteLine ("no notification" + (rest.Length == 0 ? "" : " " + rest));
						break;
					case "back":
						ActivityHost.Back ();
						break;
					case "start":
						// start ACTIVITY_CLASS_NAME: the app's activity of that (full or short) class name, as `am start` would.
						if (!Start (rest))
							Console.WriteLine ($"no activity {rest} in the app");
						break;
					case "wait":
						loop.RunFor (TimeSpan.FromMilliseconds (int.Parse (rest)));
						break;
					case "screen":
						Settle ();
						ActivityHost.WriteScreen (Console.Out);
						break;
					case "quit":
						return 0;
					default:
						Console.WriteLine ($"unknown command: {line} (tap NAME, type NAME TEXT, enter NAME, link URI, notification [TEXT], back, wait MS, screen, quit)");
						break;
					}
				} catch (Exception e) {
					Console.WriteLine ($"{command} failed: {e.GetType ().Name}: {e.Message}");
					Console.Error.WriteLine (e);
				}
				Settle ();
			}
			return 0;
		}

		static bool Start (string name)
		{
			var type = Array.Find (ActivityHost.AppAssembly.GetTypes (), t => typeof (Activity).IsAssignableFrom (t) && (t.FullName == name || t.Name == name));
			if (type == null)
				return false;
			var intent = new Android.Content.Intent (ActivityHost.Application, type);
			intent.AddFlags (Android.Content.ActivityFlags.NewTask);
			ActivityHost.Application.StartActivity (intent);
			return true;
		}

		// Lets posted work (lifecycle steps, continuations, timers due now) run before the next line.
		static void Settle () => ActivityHost.Loop.RunUntilIdle (TimeSpan.FromMilliseconds (50), TimeSpan.FromSeconds (2));
	}
}
