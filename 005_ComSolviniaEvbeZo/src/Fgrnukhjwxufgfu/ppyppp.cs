/*
 * Managed peer for a second Java subclass of `Pypppp`, with the same shape as `Pppypp` but bound
 * to its own Java class path. Managed calls to the `String`/`char` method go to the Java
 * implementation. Java calls on a managed subclass come back through this class's own cached
 * handler and marshaller. All lookups use the `_members` table for this class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ppyppp", DoNotGenerateAcw=true)]
	public class Ppyppp : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pypppp {
		/// <summary>
		/// Lookup table keyed by this class's Java path, kept separate from its sibling's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ppyppp", typeof (Ppyppp));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Ppyppp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppyppp']/constructor[@name='ppyppp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ppyppp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, construction stops here so that no second
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creation is split in two. This step allocates the Java object for the runtime
				// type, and `FinishCreateInstance` runs the "()V" constructor after the handle is
				// set.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for this class. It stays null until the handler below first
		/// runs.
		/// </summary>
		static Delegate cb_Byy007900790079y0079_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Named in this class's `Register` attribute, so callbacks for `Ppyppp` and its managed
		/// subclasses come through here rather than through the sibling's handler.
		/// </summary>
		static Delegate GetByy007900790079y0079_Ljava_lang_String_CHandler ()
		{
			if (cb_Byy007900790079y0079_Ljava_lang_String_C == null)
				cb_Byy007900790079y0079_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_Byy007900790079y0079_Ljava_lang_String_C);
			return cb_Byy007900790079y0079_Ljava_lang_String_C;
		}

		/// <summary>
		/// Converts the JNI arguments without taking ownership of them, calls the managed method,
		/// and hands Java a new string reference for the result.
		/// </summary>
		static IntPtr n_Byy007900790079y0079_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Ppyppp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Ppyppp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Byy007900790079y0079 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppyppp']/method[@name='byy007900790079y0079' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("byy007900790079y0079", "(Ljava/lang/String;C)Ljava/lang/String;", "GetByy007900790079y0079_Ljava_lang_String_CHandler")]
		public override unsafe string Byy007900790079y0079 (string p0, char p1)
		{
			const string __id = "byy007900790079y0079.(Ljava/lang/String;C)Ljava/lang/String;";
			// Creates a Java string for the argument, which the `finally` block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Virtual dispatch on the Java object. When the instance belongs to a managed
				// subclass, the call can go to this class's Java implementation rather than
				// re-entering the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` releases the returned Java reference after its characters are
				// copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

}
