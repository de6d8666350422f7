/*
 * Binds the sealed Java class com/solvinia/EvbeZo/mmbaggvubbveuil/ybbbyy. Callers build it from a
 * string and call two instance methods that give an int and a bool, both answered by the Java
 * object. Its four int constants are C# const values, so they are compiled into any calling
 * assembly; a change on the Java side reaches callers only after a rebuild. Two of the constants
 * share the value 56320. Because the class is sealed and neither method names a handler, no call
 * is ever routed from Java back into C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/mmbaggvubbveuil/ybbbyy", DoNotGenerateAcw=true)]
	public sealed partial class Ybbbyy : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbbyy']/field[@name='b00650065e006500650065']"
		[Register ("b00650065e006500650065")]
		public const int B00650065e006500650065 = (int) 55296;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbbyy']/field[@name='b0065e0065006500650065']"
		[Register ("b0065e0065006500650065")]
		public const int B0065e0065006500650065 = (int) 56320;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbbyy']/field[@name='be00650065006500650065']"
		[Register ("be00650065006500650065")]
		public const int Be00650065006500650065 = (int) 57344;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbbyy']/field[@name='bee0065006500650065']"
		[Register ("bee0065006500650065")]
		public const int Bee0065006500650065 = (int) 56320;

		/// <summary>
		/// Member table bound to the Java class ybbbyy. It is used by the string constructor and
		/// both instance methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ybbbyy", typeof (Ybbbyy));

		/// <summary>
		/// Hides the inherited class_ref so code here gets ybbbyy's class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member lookups from base-class code go to ybbbyy.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle of ybbbyy for the runtime's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Ybbbyy as the managed peer type. The class is sealed, so GetType() always equals
			// this.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected because the class is sealed. The runtime uses it to wrap
		/// existing Java instances.
		/// </summary>
		internal Ybbbyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbbyy']/constructor[@name='ybbbyy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Ybbbyy (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java local reference for the string argument. The finally block frees it
			// after construction.
			var p0_ = JNIEnv.NewString (p0);
			try {
				// One slot holding the string reference, matching the constructor signature
				// (Ljava/lang/String;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// Starts creating the Java object with the one-string constructor. The same
				// arguments are passed again to FinishCreateInstance.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The object takes ownership of the new reference before construction is finished.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the argument reference whether or not construction threw.
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbbyy']/method[@name='b006Ajj006A006Aj' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("b006Ajj006A006Aj", "()I", "")]
		public unsafe int B006Ajj006A006Aj ()
		{
			// Instance method id with no arguments and an int result.
			const string __id = "b006Ajj006A006Aj.()I";
			
			try {

				// Always dispatches virtually on the Java object. No handler exists, so the answer
				// always comes from Java code.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbbyy']/method[@name='bjjj006A006Aj' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("bjjj006A006Aj", "()Z", "")]
		public unsafe bool Bjjj006A006Aj ()
		{
			// Instance method id with no arguments and a boolean result.
			const string __id = "bjjj006A006Aj.()Z";
			
			try {

				// Gets the bool straight from the Java object's implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
