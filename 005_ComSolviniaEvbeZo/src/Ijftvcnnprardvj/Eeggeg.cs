/*
 * Abstract peer for the Java class eeggeg, which has four abstract methods that work only on ints
 * and booleans. Two map an int to an int, one maps an int to a boolean, and one takes nothing and
 * returns an int. Each method has its own cached delegate, handler getter and static n_ method.
 * Because no strings are involved, the n_ methods only look up the managed peer and return the
 * override's value directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeggeg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeggeg", DoNotGenerateAcw=true)]
	public abstract partial class Eeggeg : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeggeg", typeof (Eeggeg));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Eeggeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Each cb_ field holds the delegate for one method, and its getter fills it on first use.
		/// </summary>
		static Delegate cb_b00650065ee0065e_I;
#pragma warning disable 0169
		static Delegate GetB00650065ee0065e_IHandler ()
		{
			if (cb_b00650065ee0065e_I == null)
				cb_b00650065ee0065e_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B00650065ee0065e_I);
			return cb_b00650065ee0065e_I;
		}

		static int n_B00650065ee0065e_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.B00650065ee0065e (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java call to b00650065ee0065e with 5 passes 5 to this override, and its int result
		/// goes back to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("b00650065ee0065e", "(I)I", "GetB00650065ee0065e_IHandler")]
		public abstract int B00650065ee0065e (int p0);

		static Delegate cb_b0065eee0065e_I;
#pragma warning disable 0169
		static Delegate GetB0065eee0065e_IHandler ()
		{
			if (cb_b0065eee0065e_I == null)
				cb_b0065eee0065e_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B0065eee0065e_I);
			return cb_b0065eee0065e_I;
		}

		/// <summary>
		/// Same shape as the method above; the runtime tells the two apart only by their Java
		/// names.
		/// </summary>
		static int n_B0065eee0065e_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.B0065eee0065e (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b0065eee0065e", "(I)I", "GetB0065eee0065e_IHandler")]
		public abstract int B0065eee0065e (int p0);

		static Delegate cb_be0065ee0065e_I;
#pragma warning disable 0169
		static Delegate GetBe0065ee0065e_IHandler ()
		{
			// _JniMarshal_PPI_Z gives a delegate with an int argument and a boolean result,
			// matching n_Be0065ee0065e_I below.
			if (cb_be0065ee0065e_I == null)
				cb_be0065ee0065e_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Be0065ee0065e_I);
			return cb_be0065ee0065e_I;
		}

		/// <summary>
		/// The managed bool becomes a Java boolean, the Z in the signature (I)Z.
		/// </summary>
		static bool n_Be0065ee0065e_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Be0065ee0065e (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("be0065ee0065e", "(I)Z", "GetBe0065ee0065e_IHandler")]
		public abstract bool Be0065ee0065e (int p0);

		static Delegate cb_bee0065e0065e;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the method with no arguments; its delegate type _JniMarshal_PP_I carries only
		/// the environment and receiver pointers.
		/// </summary>
		static Delegate GetBee0065e0065eHandler ()
		{
			if (cb_bee0065e0065e == null)
				cb_bee0065e0065e = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Bee0065e0065e);
			return cb_bee0065e0065e;
		}

		/// <summary>
		/// It takes no Java arguments, so the call comes down to finding the peer and returning its
		/// int.
		/// </summary>
		static int n_Bee0065e0065e (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Bee0065e0065e ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bee0065e0065e", "()I", "GetBee0065e0065eHandler")]
		public abstract int Bee0065e0065e ();
	}
}
