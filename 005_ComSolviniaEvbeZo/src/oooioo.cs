/*
 * Mirrors a Java class's long constants as C# consts, alongside the usual peer plumbing for
 * wrapping instances of that class. Aside from resolving the Java class through _members, nothing
 * here crosses JNI at run time. Most values are single powers of two from 2 up to 2^51, and a few
 * are unions of them, so they combine and test with bitwise operators. Because these are C#
 * consts, callers compile the numbers into their own code, and the Register attributes only tie
 * each value to its Java field name.
 */
#pragma warning disable 1591
#nullable restore

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oooioo']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oooioo", DoNotGenerateAcw=true)]
	public class Oooioo : global::Java.Lang.Object {
		/// <summary>
		/// 4239716835655166 is 2^48 through 2^51 plus every power of two from 2 to 2^43 except 512
		/// and 1048576, so it holds bits that no single constant below 2^48 and above 2^43
		/// provides.
		/// </summary>
		[Register ("OPTION_ALL")]
		public const long OptionAll = 4239716835655166L;
		/// <summary>
		/// 12288 = 4096 + 8192, the union of B0074t007400740074t and Bt0074007400740074t.
		/// </summary>
		[Register ("b00720072rrrr")]
		public const long B00720072rrrr = 12288L;
		/// <summary>
		/// 298998443278336 = 2^48 (B0074t0074007400740074) plus every power from 2^36 through 2^43.
		/// </summary>
		[Register ("b0072r0072rrr")]
		public const long B0072r0072rrr = 298998443278336L;
		/// <summary>
		/// 2^50; together with 2^48, 2^49 and 2^51 these are the only constants above 2^43.
		/// </summary>
		[Register ("b0072rrrrr")]
		public const long B0072rrrrr = 1125899906842624L;
		[Register ("b00740074007400740074t")]
		public const long B00740074007400740074t = 16384L;
		[Register ("b0074007400740074t0074")]
		public const long B0074007400740074t0074 = 1073741824L;
		[Register ("b007400740074t00740074")]
		public const long B007400740074t00740074 = 274877906944L;
		[Register ("b007400740074t0074t")]
		public const long B007400740074t0074t = 64L;
		[Register ("b007400740074tt0074")]
		public const long B007400740074tt0074 = 4194304L;
		[Register ("b00740074t007400740074")]
		public const long B00740074t007400740074 = 4398046511104L;
		[Register ("b00740074t00740074t")]
		public const long B00740074t00740074t = 1024L;
		[Register ("b00740074t0074t0074")]
		public const long B00740074t0074t0074 = 67108864L;
		[Register ("b00740074tt00740074")]
		public const long B00740074tt00740074 = 17179869184L;
		[Register ("b00740074tt0074t")]
		public const long B00740074tt0074t = 8L;
		[Register ("b00740074ttt0074")]
		public const long B00740074ttt0074 = 262144L;
		[Register ("b0074t0074007400740074")]
		public const long B0074t0074007400740074 = 281474976710656L;
		[Register ("b0074t007400740074t")]
		public const long B0074t007400740074t = 4096L;
		[Register ("b0074t00740074t0074")]
		public const long B0074t00740074t0074 = 268435456L;
		[Register ("b0074t0074t00740074")]
		public const long B0074t0074t00740074 = 68719476736L;
		[Register ("b0074t0074t0074t")]
		public const long B0074t0074t0074t = 32L;
		[Register ("b0074t0074tt0074")]
		public const long B0074t0074tt0074 = 1048576L;
		[Register ("b0074tt007400740074")]
		public const long B0074tt007400740074 = 1099511627776L;
		[Register ("b0074tt00740074t")]
		public const long B0074tt00740074t = 256L;
		[Register ("b0074tt0074t0074")]
		public const long B0074tt0074t0074 = 16777216L;
		[Register ("b0074ttt00740074")]
		public const long B0074ttt00740074 = 4294967296L;
		/// <summary>
		/// 2 is the smallest value here; no constant equals 1, so the lowest bit is never set by
		/// any of them.
		/// </summary>
		[Register ("b0074ttt0074t")]
		public const long B0074ttt0074t = 2L;
		[Register ("b0074tttt0074")]
		public const long B0074tttt0074 = 65536L;
		/// <summary>
		/// 4239716836703742 is OptionAll plus 1048576, that is OptionAll with the B0074t0074tt0074
		/// bit also set.
		/// </summary>
		[Register ("br00720072rrr")]
		public const long Br00720072rrr = 4239716836703742L;
		[Register ("br0072rrrr")]
		public const long Br0072rrrr = 2251799813685248L;
		/// <summary>
		/// 60129542144 = 2^33 + 2^34 + 2^35, the union of Bt0074tt00740074, B00740074tt00740074 and
		/// Btt0074t00740074.
		/// </summary>
		[Register ("brr0072rrr")]
		public const long Brr0072rrr = 60129542144L;
		[Register ("bt00740074007400740074")]
		public const long Bt00740074007400740074 = 562949953421312L;
		[Register ("bt0074007400740074t")]
		public const long Bt0074007400740074t = 8192L;
		[Register ("bt007400740074t0074")]
		public const long Bt007400740074t0074 = 536870912L;
		[Register ("bt00740074t00740074")]
		public const long Bt00740074t00740074 = 137438953472L;
		/// <summary>
		/// 38 = 32 + 4 + 2, the union of B0074t0074t0074t, Bt0074tt0074t and B0074ttt0074t.
		/// </summary>
		[Register ("bt00740074t0074t")]
		public const long Bt00740074t0074t = 38L;
		[Register ("bt00740074tt0074")]
		public const long Bt00740074tt0074 = 2097152L;
		[Register ("bt0074t007400740074")]
		public const long Bt0074t007400740074 = 2199023255552L;
		[Register ("bt0074t00740074t")]
		public const long Bt0074t00740074t = 512L;
		[Register ("bt0074t0074t0074")]
		public const long Bt0074t0074t0074 = 33554432L;
		[Register ("bt0074tt00740074")]
		public const long Bt0074tt00740074 = 8589934592L;
		[Register ("bt0074tt0074t")]
		public const long Bt0074tt0074t = 4L;
		[Register ("bt0074ttt0074")]
		public const long Bt0074ttt0074 = 131072L;
		[Register ("btt0074007400740074")]
		public const long Btt0074007400740074 = 8796093022208L;
		[Register ("btt007400740074t")]
		public const long Btt007400740074t = 2048L;
		[Register ("btt00740074t0074")]
		public const long Btt00740074t0074 = 134217728L;
		[Register ("btt0074t00740074")]
		public const long Btt0074t00740074 = 34359738368L;
		[Register ("btt0074t0074t")]
		public const long Btt0074t0074t = 16L;
		[Register ("btt0074tt0074")]
		public const long Btt0074tt0074 = 524288L;
		[Register ("bttt007400740074")]
		public const long Bttt007400740074 = 549755813888L;
		[Register ("bttt00740074t")]
		public const long Bttt00740074t = 128L;
		[Register ("bttt0074t0074")]
		public const long Bttt0074t0074 = 8388608L;
		[Register ("btttt00740074")]
		public const long Btttt00740074 = 2147483648L;
		[Register ("bttttt0074")]
		public const long Bttttt0074 = 32768L;

		/// <summary>
		/// Raw JNI class handle, the same one returned by ThresholdClass.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when the runtime wraps an existing Java instance; transfer decides what the
		/// wrapper does with the incoming handle.
		/// </summary>
		protected Oooioo (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized during type initialization, before class_ref or the overrides above first
		/// read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oooioo", typeof (Oooioo));
	}
}
