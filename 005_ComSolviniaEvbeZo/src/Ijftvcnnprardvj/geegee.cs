/*
 * Binds a sealed Java class that the binding uses only to hold long constants. The consts are
 * fixed C# values, copied into calling assemblies at compile time, so reading them never touches
 * the Java class. Changing a value here has no effect on already-built callers until they are
 * recompiled. There is no public constructor, so managed code can get an instance only by wrapping
 * an existing Java reference through the internal constructor. The _members table and the
 * overrides below are what Java.Lang.Object needs to treat such a wrapped instance as a geegee
 * peer.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geegee", DoNotGenerateAcw=true)]
	public sealed class Geegee : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='b006C006C006C006Cl006C']"
		[Register ("b006C006C006C006Cl006C")]
		public const long B006C006C006C006Cl006C = 8796093022208L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='b006C006C006Cll006C']"
		[Register ("b006C006C006Cll006C")]
		public const long B006C006C006Cll006C = 34359738368L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='b006C006Cl006Cl006C']"
		[Register ("b006C006Cl006Cl006C")]
		public const long B006C006Cl006Cl006C = 549755813888L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='b006Cl006C006Cl006C']"
		[Register ("b006Cl006C006Cl006C")]
		public const long B006Cl006C006Cl006C = 2199023255552L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='b006Cl006Cll006C']"
		[Register ("b006Cl006Cll006C")]
		public const long B006Cl006Cll006C = 8589934592L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='b006Cll006Cl006C']"
		[Register ("b006Cll006Cl006C")]
		public const long B006Cll006Cl006C = 137438953472L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='b006Clll006C006C']"
		[Register ("b006Clll006C006C")]
		public const long B006Clll006C006C = 60129542144L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='bl006C006C006Cl006C']"
		[Register ("bl006C006C006Cl006C")]
		public const long Bl006C006C006Cl006C = 4398046511104L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='bl006C006Cll006C']"
		[Register ("bl006C006Cll006C")]
		public const long Bl006C006Cll006C = 17179869184L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='bl006Cl006Cl006C']"
		[Register ("bl006Cl006Cl006C")]
		public const long Bl006Cl006Cl006C = 274877906944L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='bl006Cll006C006C']"
		[Register ("bl006Cll006C006C")]
		public const long Bl006Cll006C006C = 298998443278336L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='bll006C006Cl006C']"
		[Register ("bll006C006Cl006C")]
		public const long Bll006C006Cl006C = 1099511627776L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='blll006Cl006C']"
		[Register ("blll006Cl006C")]
		public const long Blll006Cl006C = 68719476736L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geegee']/field[@name='bllll006C006C']"
		[Register ("bllll006C006C")]
		public const long Bllll006C006C = 281474976710656L;

		/// <summary>
		/// Member table for geegee's Java class; no method or field declared here calls through it,
		/// but the base-class overrides below return it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geegee", typeof (Geegee));

		/// <summary>
		/// Raw jclass handle for other code in the assembly; no member declared here reads it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class resolve members against geegee's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		/// <summary>
		/// Java class the base class uses for its dispatch checks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with that Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way to get an instance: wrap an existing Java reference, owned as transfer
		/// says.
		/// </summary>
		internal Geegee (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
