/*
 * Managed peer for a Java subclass of `Pypppp` with one method that takes a `String` and a `char`
 * and returns a `String`. Managed calls go through the override to the Java implementation. Java
 * calls on a managed subclass arrive through the handler named in the `Register` attribute, which
 * builds a delegate to the marshaller; the marshaller then calls the managed override. The
 * delegate is cached in a static field after its first use.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pppypp", DoNotGenerateAcw=true)]
	public class Pppypp : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pypppp {
		/// <summary>
		/// Lookup table for this class. The method ID and class handle are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pppypp", typeof (Pppypp));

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

		protected Pppypp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pppypp']/constructor[@name='pppypp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Pppypp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the object is already bound, so creating another Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing the runtime type gives a managed subclass a Java object of the matching
				// type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created delegate for the Java-to-managed callback, shared by all instances of
		/// this class.
		/// </summary>
		static Delegate cb_Byy007900790079y0079_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the `Register` attribute. It builds the native wrapper once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetByy007900790079y0079_Ljava_lang_String_CHandler ()
		{
			if (cb_Byy007900790079y0079_Ljava_lang_String_C == null)
				cb_Byy007900790079y0079_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_Byy007900790079y0079_Ljava_lang_String_C);
			return cb_Byy007900790079y0079_Ljava_lang_String_C;
		}

		/// <summary>
		/// Gets the managed peer and copies the string argument without taking ownership, calls the
		/// managed method, and returns a new Java string reference for the result.
		/// </summary>
		static IntPtr n_Byy007900790079y0079_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pppypp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pppypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Byy007900790079y0079 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pppypp']/method[@name='byy007900790079y0079' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("byy007900790079y0079", "(Ljava/lang/String;C)Ljava/lang/String;", "GetByy007900790079y0079_Ljava_lang_String_CHandler")]
		public override unsafe string Byy007900790079y0079 (string p0, char p1)
		{
			const string __id = "byy007900790079y0079.(Ljava/lang/String;C)Ljava/lang/String;";
			// The Java copy of the string argument is deleted in `finally`, including when the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The virtual invoke lets a managed subclass that calls this method reach this
				// class's Java implementation instead of looping back into its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the result into a .NET string and frees the returned Java reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

}
