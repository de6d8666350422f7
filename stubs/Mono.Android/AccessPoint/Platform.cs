// Stand-in for the Android host (Mono.Android): platform services the access point app uses beyond
// the host's core. Printing runs the app's print adapter (layout, then write) and keeps the
// document it writes under the host's data folder (print/<job>.pdf); a PDF document writes one page
// per started page; the tone generator, alarms and count-down timers run on the host's clock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/CancellationSignal", DoNotGenerateAcw = true)]
	public sealed partial class CancellationSignal : Java.Lang.Object
	{
		public bool IsCanceled { get; private set; }
		public event EventHandler CancelEvent;
		/// <summary>
		/// Each call raises CancelEvent again. Android's cancel returns at once when the signal is
		/// already cancelled, so listeners hear it only once.
		/// </summary>
		public void Cancel () { IsCanceled = true; CancelEvent?.Invoke (this, EventArgs.Empty); }
	}

	// A descriptor of a file the host opened for writing.
	[Register ("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
	public partial class ParcelFileDescriptor : Java.Lang.Object
	{
		internal ParcelFileDescriptor (string path) { FileDescriptor = new Java.IO.FileDescriptor (path); }
		public Java.IO.FileDescriptor FileDescriptor { get; }
		/// <summary>
		/// Does nothing, because the descriptor holds only a path, with no file open.
		/// </summary>
		public void Close () { }
	}

	[Register ("android/os/CountDownTimer", DoNotGenerateAcw = true)]
	public abstract partial class CountDownTimer : Java.Lang.Object
	{
		readonly long millisInFuture;
		readonly long countDownInterval;
		System.Threading.CancellationTokenSource cancel;

		protected CountDownTimer (long millisInFuture, long countDownInterval)
		{
			this.millisInFuture = millisInFuture;
			this.countDownInterval = Math.Max (1, countDownInterval);
		}

		public abstract void OnTick (long millisUntilFinished);
		public abstract void OnFinish ();

		// Ticks on the host's loop every interval (at most once a second here) until the time is up.
		public CountDownTimer Start ()
		{
			// A zero or negative duration reaches OnFinish only through the posted tick, after
			// Start returns. Android calls onFinish within start.
			Cancel ();
			var token = (cancel = new System.Threading.CancellationTokenSource ()).Token;
			var end = DateTime.UtcNow.AddMilliseconds (millisInFuture);
			void Tick ()
			{
				if (token.IsCancellationRequested)
					return;
				var left = (long) (end - DateTime.UtcNow).TotalMilliseconds;
				if (left <= 0) {
					OnFinish ();
					return;
				}
				OnTick (left);
				ActivityHost.Loop.PostDelayed (Tick, TimeSpan.FromMilliseconds (Math.Min (left, Math.Max (countDownInterval, 1000))));
			}
			ActivityHost.Loop.Post (Tick);
			return this;
		}

		public void Cancel () => cancel?.Cancel ();
	}

	public static partial class SystemClock
	{
		// Milliseconds since the machine booted, as on a device (not since the app started).
		public static long ElapsedRealtime () => System.Environment.TickCount64;
		/// <summary>
		/// Gives the same count as ElapsedRealtime; Android's uptime leaves out deep sleep.
		/// </summary>
		public static long UptimeMillis () => System.Environment.TickCount64;
		/// <summary>
		/// Gives the CPU time of the whole process, not of the calling thread as on Android.
		/// </summary>
		public static long CurrentThreadTimeMillis () => (long) System.Diagnostics.Process.GetCurrentProcess ().TotalProcessorTime.TotalMilliseconds;
		public static void Sleep (long ms) => System.Threading.Thread.Sleep ((int) ms);
	}

	// The app's external storage is a folder under the host's data folder.
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object
	{
		public static Java.IO.File ExternalStorageDirectory {
			get {
				var path = System.IO.Path.Combine (ActivityHost.DataDirectory, "external");
				Directory.CreateDirectory (path);
				return new Java.IO.File (path);
			}
		}
		public static string DirectoryDownloads => "Download";
		public static string DirectoryDocuments => "Documents";
		public static string ExternalStorageState => "mounted";
		public const string MediaMounted = "mounted";
	}
}

namespace Java.IO
{
	public partial class File
	{
		readonly string hostPath;

		public File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { hostPath = pathname; }
		public File (File parent, string child) : this (System.IO.Path.Combine (parent.AbsolutePath, child)) { }
		public File (string parent, string child) : this (System.IO.Path.Combine (parent, child)) { }

		/// <summary>
		/// Always "/", while the paths built here are joined with System.IO.Path.Combine, which
		/// uses the host's own separator.
		/// </summary>
		public static string Separator => "/";
		public virtual string AbsolutePath => System.IO.Path.GetFullPath (hostPath);
		public virtual string Path => hostPath;
		public virtual string Name => System.IO.Path.GetFileName (hostPath);
		public virtual bool Exists () => System.IO.File.Exists (hostPath) || Directory.Exists (hostPath);
		public virtual bool IsDirectory => Directory.Exists (hostPath);
		/// <summary>
		/// Reports true even when the folder already existed; Java's mkdirs returns false then.
		/// </summary>
		public virtual bool Mkdirs () { Directory.CreateDirectory (hostPath); return true; }
		/// <summary>
		/// Only files are removed, and true is reported whether or not anything was deleted. Java's
		/// delete also removes an empty folder and returns false when nothing was deleted.
		/// </summary>
		public virtual bool Delete () { if (System.IO.File.Exists (hostPath)) System.IO.File.Delete (hostPath); return true; }
		public override string ToString () => hostPath;
	}

	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed partial class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (string path) { Path = path; }
		internal string Path { get; }
	}
}

namespace Android.Print
{
	[Register ("android/print/PrintAttributes", DoNotGenerateAcw = true)]
	public sealed partial class PrintAttributes : Java.Lang.Object
	{
		public MediaSize MediaSizeValue { get; private set; } = MediaSize.IsoA4;
		public MediaSize GetMediaSize () => MediaSizeValue;

		[Register ("android/print/PrintAttributes$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly PrintAttributes attributes = new PrintAttributes ();
			public Builder SetMediaSize (MediaSize size) { attributes.MediaSizeValue = size; return this; }
			/// <summary>
			/// Colour mode, margins and resolution are dropped; only the media size is kept.
			/// </summary>
			public Builder SetColorMode (int colorMode) => this;
			public Builder SetMinMargins (Margins margins) => this;
			public Builder SetResolution (Resolution resolution) => this;
			public PrintAttributes Build () => attributes;
		}

		[Register ("android/print/PrintAttributes$MediaSize", DoNotGenerateAcw = true)]
		public sealed partial class MediaSize : Java.Lang.Object
		{
			public MediaSize (string id, string label, int widthMils, int heightMils) { Id = id; WidthMils = widthMils; HeightMils = heightMils; }
			public string Id { get; }
			public int WidthMils { get; }
			public int HeightMils { get; }
			public bool IsPortrait => HeightMils >= WidthMils;
			public static MediaSize IsoA4 { get; } = new MediaSize ("ISO_A4", "A4", 8268, 11693);
			public static MediaSize UnknownPortrait { get; } = new MediaSize ("UNKNOWN_PORTRAIT", "Portrait", 1, int.MaxValue);
			public static MediaSize UnknownLandscape { get; } = new MediaSize ("UNKNOWN_LANDSCAPE", "Landscape", int.MaxValue, 1);
			public MediaSize AsPortrait () => IsPortrait ? this : new MediaSize (Id, Id, HeightMils, WidthMils);
			public MediaSize AsLandscape () => IsPortrait ? new MediaSize (Id, Id, HeightMils, WidthMils) : this;
		}

		[Register ("android/print/PrintAttributes$Margins", DoNotGenerateAcw = true)]
		public sealed partial class Margins : Java.Lang.Object
		{
			public Margins (int left, int top, int right, int bottom) { }
			public static Margins NoMargins { get; } = new Margins (0, 0, 0, 0);
		}

		[Register ("android/print/PrintAttributes$Resolution", DoNotGenerateAcw = true)]
		public sealed partial class Resolution : Java.Lang.Object
		{
			public Resolution (string id, string label, int horizontalDpi, int verticalDpi) { }
		}
	}

	public enum PrintContentType
	{
		Unknown = -1,
		Document = 0,
		Photo = 1,
	}

	[Register ("android/print/PrintDocumentInfo", DoNotGenerateAcw = true)]
	public sealed partial class PrintDocumentInfo : Java.Lang.Object
	{
		public const int PageCountUnknown = -1;
		public string Name { get; private set; }
		public int PageCount { get; private set; } = PageCountUnknown;
		public PrintContentType ContentType { get; private set; }

		[Register ("android/print/PrintDocumentInfo$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly PrintDocumentInfo info = new PrintDocumentInfo ();
			public Builder (string name) { info.Name = name; }
			public Builder SetContentType (PrintContentType type) { info.ContentType = type; return this; }
			public Builder SetPageCount (int pageCount) { info.PageCount = pageCount; return this; }
			public PrintDocumentInfo Build () => info;
		}
	}

	[Register ("android/print/PageRange", DoNotGenerateAcw = true)]
	public sealed partial class PageRange : Java.Lang.Object
	{
		public PageRange (int start, int end) { Start = start; End = end; }
		public int Start { get; }
		public int End { get; }
		public static PageRange AllPages { get; } = new PageRange (0, int.MaxValue);
	}

	[Register ("android/print/PrintDocumentAdapter", DoNotGenerateAcw = true)]
	public abstract partial class PrintDocumentAdapter : Java.Lang.Object
	{
		protected PrintDocumentAdapter () { }
		protected PrintDocumentAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnStart () { }
		public abstract void OnLayout (PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);
		public abstract void OnWrite (PageRange [] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);
		public virtual void OnFinish () { }

		[Register ("android/print/PrintDocumentAdapter$LayoutResultCallback", DoNotGenerateAcw = true)]
		public abstract partial class LayoutResultCallback : Java.Lang.Object
		{
			public virtual void OnLayoutFinished (PrintDocumentInfo info, bool changed) { }
			public virtual void OnLayoutFailed (Java.Lang.ICharSequence error) { }
			public virtual void OnLayoutFailed (string error) { }
			public virtual void OnLayoutCancelled () { }
		}

		[Register ("android/print/PrintDocumentAdapter$WriteResultCallback", DoNotGenerateAcw = true)]
		public abstract partial class WriteResultCallback : Java.Lang.Object
		{
			public virtual void OnWriteFinished (PageRange [] pages) { }
			public virtual void OnWriteFailed (Java.Lang.ICharSequence error) { }
			public virtual void OnWriteFailed (string error) { }
			public virtual void OnWriteCancelled () { }
		}
	}

	[Register ("android/print/PrintJob", DoNotGenerateAcw = true)]
	public sealed partial class PrintJob : Java.Lang.Object
	{
		internal PrintJob (string name, string path, bool completed) { Name = name; Path = path; IsCompleted = completed; }
		public string Name { get; }
		internal string Path { get; }
		public bool IsCompleted { get; }
		public bool IsFailed => !IsCompleted;
	}

	// Runs a job as the print service would: layout, then write of all pages to a file.
	[Register ("android/print/PrintManager", DoNotGenerateAcw = true)]
	public sealed partial class PrintManager : Java.Lang.Object
	{
		internal PrintManager () { }

		static readonly List<PrintJob> jobs = new List<PrintJob> ();
		public IList<PrintJob> PrintJobs => jobs.ToList ();

		public PrintJob Print (string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
		{
			var folder = System.IO.Path.Combine (ActivityHost.DataDirectory, "print");
			Directory.CreateDirectory (folder);
			var path = System.IO.Path.Combine (folder, printJobName + ".pdf");
			var layout = new Layout ();
			var write = new Write ();
			documentAdapter.OnStart ();
			// The adapter must call OnLayoutFinished before OnLayout returns, and OnWriteFinished
			// before OnWrite returns. A later call is never seen, so the write is skipped or the
			// job counts as failed. Android's print service waits for the callbacks, while here
			// the whole job runs at once on the calling thread.
			documentAdapter.OnLayout (null, attributes ?? new PrintAttributes.Builder ().Build (), new CancellationSignal (), layout, null);
			if (layout.Done)
				documentAdapter.OnWrite (new [] { PageRange.AllPages }, new ParcelFileDescriptor (path), new CancellationSignal (), write);
			documentAdapter.OnFinish ();
			var job = new PrintJob (printJobName, path, write.Done);
			jobs.Add (job);
			ActivityHost.Output.WriteLine ($"[print] {printJobName}: {(write.Done ? path : "failed")}");
			return job;
		}

		sealed class Layout : PrintDocumentAdapter.LayoutResultCallback
		{
			public bool Done;
			public override void OnLayoutFinished (PrintDocumentInfo info, bool changed) => Done = true;
		}

		sealed class Write : PrintDocumentAdapter.WriteResultCallback
		{
			public bool Done;
			public override void OnWriteFinished (PageRange [] pages) => Done = true;
		}
	}
}

namespace Android.Graphics.Pdf
{
	// A document of pages (each with a canvas); WriteTo writes a PDF with one empty page of the
	// page's size per finished page.
	[Register ("android/graphics/pdf/PdfDocument", DoNotGenerateAcw = true)]
	public partial class PdfDocument : Java.Lang.Object
	{
		readonly List<PageInfo> finished = new List<PageInfo> ();
		bool closed;

		public PdfDocument () { }

		public virtual Page StartPage (PageInfo pageInfo)
		{
			// Only a closed document is refused; Android also throws when another page is still
			// open and not finished.
			if (closed)
				throw new Java.Lang.IllegalStateException ("document is closed!");
			return new Page (pageInfo);
		}

		/// <summary>
		/// Accepts any page, even after Close. Android throws for a closed document or for a page
		/// that is not the current one.
		/// </summary>
		public virtual void FinishPage (Page page) => finished.Add (page.Info);

		public IList<PageInfo> Pages => finished.ToList ();

		public virtual void WriteTo (Stream output)
		{
			var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null };
			var kids = new List<string> ();
			foreach (var info in finished) {
				kids.Add ($"{objects.Count + 1} 0 R");
				objects.Add ($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {info.PageWidth} {info.PageHeight}] >>");
			}
			objects [1] = $"<< /Type /Pages /Kids [{string.Join (" ", kids)}] /Count {finished.Count} >>";
			var sb = new StringBuilder ("%PDF-1.4\n");
			var offsets = new List<int> ();
			for (int i = 0; i < objects.Count; i++) {
				offsets.Add (Encoding.ASCII.GetByteCount (sb.ToString ()));
				sb.Append ($"{i + 1} 0 obj\n{objects [i]}\nendobj\n");
			}
			int xref = Encoding.ASCII.GetByteCount (sb.ToString ());
			sb.Append ($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
			foreach (var o in offsets)
				sb.Append ($"{o:D10} 00000 n \n");
			sb.Append ($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
			var bytes = Encoding.ASCII.GetBytes (sb.ToString ());
			output.Write (bytes, 0, bytes.Length);
		}

		public virtual void Close () => closed = true;

		[Register ("android/graphics/pdf/PdfDocument$Page", DoNotGenerateAcw = true)]
		public sealed partial class Page : Java.Lang.Object
		{
			internal Page (PageInfo info)
			{
				Info = info;
				Canvas = new Canvas ();
			}
			public PageInfo Info { get; }
			public Canvas Canvas { get; }
		}

		[Register ("android/graphics/pdf/PdfDocument$PageInfo", DoNotGenerateAcw = true)]
		public sealed partial class PageInfo : Java.Lang.Object
		{
			internal PageInfo (int width, int height, int number) { PageWidth = width; PageHeight = height; PageNumber = number; }
			public int PageWidth { get; }
			public int PageHeight { get; }
			public int PageNumber { get; }

			[Register ("android/graphics/pdf/PdfDocument$PageInfo$Builder", DoNotGenerateAcw = true)]
			public sealed partial class Builder : Java.Lang.Object
			{
				readonly int width, height, number;
				public Builder (int pageWidth, int pageHeight, int pageNumber) { width = pageWidth; height = pageHeight; number = pageNumber; }
				public PageInfo Create () => new PageInfo (width, height, number);
			}
		}
	}
}

namespace Android.Print.Pdf
{
	// Pages sized from the print attributes' media (points: 72 a inch).
	[Register ("android/print/pdf/PrintedPdfDocument", DoNotGenerateAcw = true)]
	public partial class PrintedPdfDocument : Android.Graphics.Pdf.PdfDocument
	{
		public PrintedPdfDocument (Context context, Android.Print.PrintAttributes attributes)
		{
			var size = attributes?.GetMediaSize () ?? Android.Print.PrintAttributes.MediaSize.IsoA4;
			// Media of 1 or int.MaxValue mils, as the unknown sizes have, fall back to US Letter,
			// 612 by 792 points. Other sizes convert mils to points, so A4's 8268 by 11693 mils
			// gives 595 by 841. Android converts every size this way.
			PageWidth = size.WidthMils == int.MaxValue || size.WidthMils <= 1 ? 612 : size.WidthMils * 72 / 1000;
			PageHeight = size.HeightMils == int.MaxValue || size.HeightMils <= 1 ? 792 : size.HeightMils * 72 / 1000;
		}

		public int PageWidth { get; }
		public int PageHeight { get; }
		int next;

		public virtual Page StartPage (int pageNumber) => StartPage (new PageInfo.Builder (PageWidth, PageHeight, pageNumber).Create ());
	}
}

namespace Android.Media
{
	public enum Stream
	{
		VoiceCall = 0,
		System = 1,
		Ring = 2,
		Music = 3,
		Alarm = 4,
		Notification = 5,
	}

	public enum Tone
	{
		CdmaPip = 35,
		PropBeep = 27,
		PropAck = 25,
	}

	// No speaker here: a tone is written to the host's output.
	[Register ("android/media/ToneGenerator", DoNotGenerateAcw = true)]
	public partial class ToneGenerator : Java.Lang.Object
	{
		public ToneGenerator (Stream streamType, int volume) { }
		public virtual bool StartTone (Tone toneType, int durationMs)
		{
			ActivityHost.Output.WriteLine ($"[tone] {toneType} {durationMs} ms");
			return true;
		}
		public virtual bool StartTone (Tone toneType) => StartTone (toneType, -1);
		public virtual void StopTone () { }
		public virtual void Release () { }
	}

	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public partial class MediaPlayer : Java.Lang.Object
	{
		public MediaPlayer () { }
		public static MediaPlayer Create (Context context, int resid) => new MediaPlayer { Source = resid };
		int Source;
		public bool IsPlaying { get; private set; }
		public event EventHandler Completion;
		/// <summary>
		/// Plays nothing: the sound's name is written, IsPlaying stays false and Completion is
		/// raised before Start returns. Android plays in the background and raises it later.
		/// </summary>
		public virtual void Start ()
		{
			ActivityHost.Output.WriteLine ("[sound] " + ActivityHost.Resources.GetResourceEntryName (Source));
			IsPlaying = false;
			Completion?.Invoke (this, EventArgs.Empty);
		}
		public virtual void Stop () => IsPlaying = false;
		public virtual void Release () { }
	}
}

namespace Android.App
{
	public sealed partial class PendingIntent
	{
		bool hostBroadcast;

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
			new PendingIntent (context, requestCode, intent, flags) { hostBroadcast = true };

		// What the alarm does when it goes off: the broadcast, or the activity start.
		internal void HostSend ()
		{
			if (hostBroadcast)
				Context.SendBroadcast (new Intent (Intent));
			else
				Send ();
		}
	}

	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3,
	}

	// Alarms fire their pending intent on the host's loop (elapsed-realtime ones against SystemClock).
	[Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
	public partial class AlarmManager : Java.Lang.Object
	{
		public const long IntervalFifteenMinutes = 900000;
		public const long IntervalHalfHour = 1800000;
		public const long IntervalHour = 3600000;
		public const long IntervalDay = 86400000;

		static readonly Dictionary<PendingIntent, System.Threading.CancellationTokenSource> alarms = new Dictionary<PendingIntent, System.Threading.CancellationTokenSource> ();

		internal AlarmManager () { }

		/// <summary>
		/// Alarms fire at the requested time, with wakeup types treated like the others. Android
		/// may defer alarms set with Set and with the inexact calls.
		/// </summary>
		public virtual void Set (AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, 0, operation);
		public virtual void SetExact (AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, 0, operation);
		public virtual void SetExactAndAllowWhileIdle (AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, 0, operation);
		public virtual void SetRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, intervalMillis, operation);
		public virtual void SetInexactRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, intervalMillis, operation);

		public virtual void Cancel (PendingIntent operation)
		{
			lock (alarms)
				if (operation != null && alarms.TryGetValue (operation, out var cts)) {
					cts.Cancel ();
					alarms.Remove (operation);
				}
		}

		void Schedule (AlarmType type, long triggerAt, long interval, PendingIntent operation)
		{
			Cancel (operation);
			var cts = new System.Threading.CancellationTokenSource ();
			lock (alarms)
				alarms [operation] = cts;
			long now = type == AlarmType.ElapsedRealtime || type == AlarmType.ElapsedRealtimeWakeup
				? SystemClock.ElapsedRealtime ()
				: DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			void Fire ()
			{
				if (cts.IsCancellationRequested)
					return;
				operation.HostSend ();
				if (interval > 0)
					ActivityHost.Loop.PostDelayed (Fire, TimeSpan.FromMilliseconds (interval));
			}
			// The delay is fixed when the alarm is set, so a later change of the wall clock does
			// not move an RTC alarm, as it would on Android.
			ActivityHost.Loop.PostDelayed (Fire, TimeSpan.FromMilliseconds (Math.Max (0, triggerAt - now)));
		}
	}
}

namespace Android.Hardware.Usb
{
	[Register ("android/hardware/usb/UsbDevice", DoNotGenerateAcw = true)]
	public partial class UsbDevice : Java.Lang.Object, IParcelable
	{
		public UsbDevice (string deviceName) { DeviceName = deviceName; }
		public string DeviceName { get; }
		public int VendorId { get; set; }
		public int ProductId { get; set; }
	}

	// No USB devices are attached to the host.
	[Register ("android/hardware/usb/UsbManager", DoNotGenerateAcw = true)]
	public partial class UsbManager : Java.Lang.Object
	{
		public const string ExtraDevice = "device";
		public const string ExtraPermissionGranted = "permission";
		public const string ActionUsbDeviceAttached = "android.hardware.usb.action.USB_DEVICE_ATTACHED";
		public const string ActionUsbDeviceDetached = "android.hardware.usb.action.USB_DEVICE_DETACHED";

		internal UsbManager () { }
		public IDictionary<string, UsbDevice> DeviceList => new Dictionary<string, UsbDevice> ();
		/// <summary>
		/// Always true, and RequestPermission never sends its pending intent, so a receiver waiting
		/// for the answer is never called.
		/// </summary>
		public bool HasPermission (UsbDevice device) => true;
		public void RequestPermission (UsbDevice device, PendingIntent pi) { }
	}
}

namespace Android.Provider
{
	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public sealed partial class Settings : Java.Lang.Object
	{
		public const string ActionDateSettings = "android.settings.DATE_SETTINGS";
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
		public const string ActionSettings = "android.settings.SETTINGS";
		public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";

		[Register ("android/provider/Settings$Global", DoNotGenerateAcw = true)]
		public sealed partial class Global : Java.Lang.Object
		{
			public const string AutoTime = "auto_time";
			public const string AutoTimeZone = "auto_time_zone";
			/// <summary>
			/// Always 1, whatever the name or default. Android returns the stored value or the
			/// default, and its overload without a default throws SettingNotFoundException when the
			/// setting is missing.
			/// </summary>
			public static int GetInt (ContentResolver cr, string name, int def) => 1;
			public static int GetInt (ContentResolver cr, string name) => 1;
		}

		[Register ("android/provider/Settings$System", DoNotGenerateAcw = true)]
		public sealed partial class System : Java.Lang.Object
		{
			public const string AutoTime = "auto_time";
			public const string AutoTimeZone = "auto_time_zone";
			public static int GetInt (ContentResolver cr, string name, int def) => 1;
			public static int GetInt (ContentResolver cr, string name) => 1;
		}

		[Register ("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public sealed partial class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";
			public static string GetString (ContentResolver resolver, string name) => name == AndroidId ? "0000000000000000" : null;
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		public Locale (string language) : this (language, string.Empty) { }
		public Locale (string language, string country) { Language = (language ?? string.Empty).ToLowerInvariant (); Country = (country ?? string.Empty).ToUpperInvariant (); }
		public string Language { get; }
		public string Country { get; }
		/// <summary>
		/// Gives the code, such as "en_US", where Android gives a readable name such as "English
		/// (United States)".
		/// </summary>
		public string DisplayName => Country.Length == 0 ? Language : Language + "_" + Country;
		public static Locale Default { get; set; } = new Locale ("en", "US");
		public static Locale Us { get; } = new Locale ("en", "US");
		public static Locale English { get; } = new Locale ("en");
		public string ToLanguageTag () => Country.Length == 0 ? Language : Language + "-" + Country;
		public override string ToString () => Country.Length == 0 ? Language : Language + "_" + Country;

		internal System.Globalization.CultureInfo Culture {
			get {
				try { return new System.Globalization.CultureInfo (ToLanguageTag ()); } catch (System.Globalization.CultureNotFoundException) { return System.Globalization.CultureInfo.InvariantCulture; }
			}
		}
	}
}

namespace Android.Icu.Text
{
	// Formats numbers as the locale writes them.
	[Register ("android/icu/text/NumberFormat", DoNotGenerateAcw = true)]
	public partial class NumberFormat : Java.Lang.Object
	{
		readonly System.Globalization.CultureInfo culture;
		NumberFormat (System.Globalization.CultureInfo culture) { this.culture = culture; }

		public static NumberFormat GetNumberInstance (Java.Util.Locale locale) => new NumberFormat (locale?.Culture ?? System.Globalization.CultureInfo.CurrentCulture);
		public static NumberFormat Instance => new NumberFormat (System.Globalization.CultureInfo.CurrentCulture);

		public int MinimumFractionDigits { get; set; }
		public int MaximumFractionDigits { get; set; } = 3;

		public virtual string Format (double number)
		{
			var format = "#,##0." + new string ('0', MinimumFractionDigits) + new string ('#', Math.Max (0, MaximumFractionDigits - MinimumFractionDigits));
			return number.ToString (format.TrimEnd ('.'), culture);
		}

		public virtual string Format (long number) => Format ((double) number);

		/// <summary>
		/// double.Parse needs the whole string to be a number and throws FormatException otherwise.
		/// ICU parses a leading number, throws ParseException when there is none, and gives a Long
		/// for whole values.
		/// </summary>
		public virtual Java.Lang.Number Parse (string source) => new Java.Lang.Double (double.Parse (source, culture));
	}
}

namespace Java.Security.Cert
{
	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public abstract partial class Certificate : Java.Lang.Object
	{
		protected Certificate () { }
	}

	// An X.509 certificate read with .NET's certificate reader.
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract partial class X509Certificate : Certificate
	{
		protected X509Certificate () { }
		internal System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate2 { get; set; }
		public virtual string SubjectDN => Certificate2?.Subject;
		public virtual DateTime NotAfterValue => Certificate2?.NotAfter ?? DateTime.MinValue;
	}

	sealed class HostX509Certificate : X509Certificate
	{
	}

	[Register ("java/security/cert/CertificateFactory", DoNotGenerateAcw = true)]
	public partial class CertificateFactory : Java.Lang.Object
	{
		CertificateFactory () { }

		public static CertificateFactory GetInstance (string type)
		{
			if (type != "X509" && type != "X.509")
				throw new CertificateException (type + " not found");
			return new CertificateFactory ();
		}

		public Certificate GenerateCertificate (System.IO.Stream inStream)
		{
			using (var ms = new MemoryStream ()) {
				inStream.CopyTo (ms);
				try {
					return new HostX509Certificate { Certificate2 = System.Security.Cryptography.X509Certificates.X509CertificateLoader.LoadCertificate (ms.ToArray ()) };
				} catch (System.Security.Cryptography.CryptographicException e) {
					throw new CertificateException (e.Message);
				}
			}
		}
	}

	[Register ("java/security/cert/CertificateException", DoNotGenerateAcw = true)]
	public partial class CertificateException : Java.Lang.Exception
	{
		public CertificateException (string message) : base (message) { }
	}
}

namespace Java.Interop
{
	// Marks a method exported to Java by name; nothing calls it from Java here.
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed partial class ExportAttribute : Attribute
	{
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; }
	}
}
