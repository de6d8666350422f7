/*
 * Binds the abstract Java class com/solvinia/EvbeZo/oiiioi, with its nested interface iooiii and
 * nested classes ooiiii and mmwmmm, so a managed subclass can receive two callbacks from Java.
 * Each callback takes the same path. Java looks up the handler named in the method's Register
 * attribute, and the handler returns a cached delegate to a static n_ marshaller. The marshaller
 * resolves the managed peers for the Java this and for the single object argument, then calls the
 * abstract override. One callback carries a Byyyyb and the other a QUAVITOConfig, and neither
 * returns a value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oiiioi']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oiiioi", DoNotGenerateAcw=true)]
	public abstract partial class Oiiioi : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='oiiioi.iooiii']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oiiioi$iooiii", "", "Com.Solvinia.EvbeZo.Oiiioi/IIooiiiInvoker")]
		public partial interface IIooiii : global::Android.Runtime.IJavaObject {
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oiiioi.ooiiii']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oiiioi$ooiiii", DoNotGenerateAcw=true)]
		public partial class Ooiiii : global::Java.Lang.Object {

			/// <summary>
			/// Lookup for the nested Java class oiiioi$ooiiii, where the $ marks nesting in JNI
			/// naming; this field is separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oiiioi$ooiiii", typeof (Ooiiii));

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

			/// <summary>
			/// Only wraps an existing Java ooiiii reference; no constructor here creates a new Java
			/// object.
			/// </summary>
			protected Ooiiii (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oiiioi.mmwmmm']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oiiioi$mmwmmm", DoNotGenerateAcw=true)]
		public partial class Mmwmmm : global::Java.Lang.Object {

			/// <summary>
			/// Same pattern for oiiioi$mmwmmm: one cached JNI lookup read by its three properties.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oiiioi$mmwmmm", typeof (Mmwmmm));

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

			protected Mmwmmm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// The outer class's own lookup. Inside Oiiioi's members this name refers to this field,
		/// while each nested class reads its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oiiioi", typeof (Oiiioi));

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

		/// <summary>
		/// Wraps an existing Java oiiioi reference; managed subclasses pass the reference and
		/// ownership mode through here.
		/// </summary>
		protected Oiiioi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static Delegate cb_b00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the Byyyyb callback, creating it on the first call and reusing
		/// it afterwards.
		/// </summary>
		static Delegate GetB00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_Handler ()
		{
			if (cb_b00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_ == null)
				cb_b00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_B00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_);
			return cb_b00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_;
		}

		static void n_B00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oiiioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both lookups use DoNotTransfer because the references belong to the calling Java
			// frame; the argument is resolved to its managed Byyyyb peer before the override runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback returns void, so nothing is converted back to Java.
			__this.B00790079yyyy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties the Java method name and signature (one Byyyyb argument, void return) to the
		/// handler getter above; changing any of these strings breaks the link.
		/// </summary>
		[global::Android.Runtime.Register ("b00790079yyyy", "(Lcom/solvinia/EvbeZo/byyyyb;)V", "GetB00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_Handler")]
		public abstract void B00790079yyyy (global::Com.Solvinia.EvbeZo.Byyyyb p0);

		static Delegate cb_byy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the QUAVITOConfig callback, kept in the field above after the first call.
		/// </summary>
		static Delegate GetByy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_Handler ()
		{
			if (cb_byy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_ == null)
				cb_byy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Byy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_);
			return cb_byy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_;
		}

		static void n_Byy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oiiioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java QUAVITOConfig reference to its managed peer without taking
			// ownership, then hands it to the override.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Byy0079yyy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers byy0079yyy with one QUAVITOConfig argument and a void return; a managed
		/// subclass must override Byy0079yyy to handle it.
		/// </summary>
		[global::Android.Runtime.Register ("byy0079yyy", "(Lcom/solvinia/EvbeZo/QUAVITOConfig;)V", "GetByy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_Handler")]
		public abstract void Byy0079yyy (global::Com.Solvinia.EvbeZo.QUAVITOConfig p0);
	}
}
