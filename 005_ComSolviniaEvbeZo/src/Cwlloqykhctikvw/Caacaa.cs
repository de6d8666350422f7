/*
 * Exposes nine Java static constants, five ints and four longs, as C# constants, along with the
 * members needed to wrap a Java object of this class. Because the values are C# const, callers
 * compile them in directly, and reading them never touches JNI or _members. The class is sealed
 * and has only an internal constructor taking a Java reference. Code outside this assembly
 * therefore cannot create an instance and can only receive one the runtime has wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/caacaa", DoNotGenerateAcw=true)]
	public sealed class Caacaa : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='b006C006C006Clll']"
		[global::Android.Runtime.Register ("b006C006C006Clll")]
		public const long B006C006C006Clll = (long) 8192;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='b006C006Cl006Cll']"
		[global::Android.Runtime.Register ("b006C006Cl006Cll")]
		public const int B006C006Cl006Cll = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='b006Cl006C006Cll']"
		[global::Android.Runtime.Register ("b006Cl006C006Cll")]
		public const int B006Cl006C006Cll = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='b006Cll006Cll']"
		[global::Android.Runtime.Register ("b006Cll006Cll")]
		public const long B006Cll006Cll = (long) 12288;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='bl006C006C006Cll']"
		[global::Android.Runtime.Register ("bl006C006C006Cll")]
		public const int Bl006C006C006Cll = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='bl006C006Clll']"
		[global::Android.Runtime.Register ("bl006C006Clll")]
		public const long Bl006C006Clll = (long) 4096;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='bl006Cl006Cll']"
		[global::Android.Runtime.Register ("bl006Cl006Cll")]
		public const int Bl006Cl006Cll = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='bll006C006Cll']"
		[global::Android.Runtime.Register ("bll006C006Cll")]
		public const int Bll006C006Cll = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacaa']/field[@name='blll006Cll']"
		[global::Android.Runtime.Register ("blll006Cll")]
		public const long Blll006Cll = (long) 524288;

		/// <summary>
		/// Resolving this handle loads the Java class through _members. None of the constants above
		/// need it.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points inherited lookups at caacaa.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Threshold pair for instance dispatch. Because the class is sealed, the managed type
			// always matches.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps an existing Java object, and the transfer value decides
		/// whether this peer owns the reference.
		/// </summary>
		internal Caacaa (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the members that read it, which does not matter: as a static readonly
		/// field it is set before any of those getters can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/caacaa", typeof (Caacaa));
	}
}
