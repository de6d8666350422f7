/*
 * Lets C# code create Java GenericLocation objects and read or write their five instance fields
 * through JNI. Every property and both constructors resolve through the one static _members table,
 * which is keyed to the Java class name. Each field access passes a "name.type" key so that JNI
 * can find the Java field. A wrapper can be used only once it holds a Java handle: the public
 * constructor creates one, and the protected one is given an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	public partial class Iioioi {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.GenericLocation']"
		[Register ("com/solvinia/EvbeZo/iioioi$GenericLocation", DoNotGenerateAcw=true)]
		public partial class GenericLocation : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.GenericLocation']/field[@name='b006500650065ee0065']"
			[Register ("b006500650065ee0065")]
			public double B006500650065ee0065 {
				// The text after the dot is the JNI type code. D is a Java double, so the value
				// crosses as a raw 64-bit double with no boxing.
				get {
					return _members.InstanceFields.GetDoubleValue ("b006500650065ee0065.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("b006500650065ee0065.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.GenericLocation']/field[@name='b00650065e0065e0065']"
			[Register ("b00650065e0065e0065")]
			public bool B00650065e0065e0065 {
				// Z marks a Java boolean field, which maps straight onto a C# bool in both
				// directions.
				get {
					return _members.InstanceFields.GetBooleanValue ("b00650065e0065e0065.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("b00650065e0065e0065.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.GenericLocation']/field[@name='b0065ee0065e0065']"
			[Register ("b0065ee0065e0065")]
			public global::Java.Lang.Float B0065ee0065e0065 {
				// Unlike the two double fields, this field holds a boxed java.lang.Float, so it
				// can be null. GetObject then returns null despite the null-forgiving operator.
				// TransferLocalRef hands over the local reference from GetObjectValue so that none
				// is left open.
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceFields.GetObjectValue ("b0065ee0065e0065.Ljava/lang/Float;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// ToLocalJniHandle makes a fresh local reference to the Java Float, or a zero
					// handle for null, which clears the field. The finally deletes that reference
					// even if SetValue throws, so repeated writes do not fill the local reference
					// table.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0065ee0065e0065.Ljava/lang/Float;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.GenericLocation']/field[@name='be0065e0065e0065']"
			[Register ("be0065e0065e0065")]
			public bool Be0065e0065e0065 {
				get {
					return _members.InstanceFields.GetBooleanValue ("be0065e0065e0065.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("be0065e0065e0065.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.GenericLocation']/field[@name='beee0065e0065']"
			[Register ("beee0065e0065")]
			public double Beee0065e0065 {
				get {
					return _members.InstanceFields.GetDoubleValue ("beee0065e0065.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("beee0065e0065.D", this, value);
				}
			}

			/// <summary>
			/// This is the JNI class handle that _members resolved for the Java GenericLocation
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Giving the base class this table makes its inherited JNI calls resolve against
				// this Java class rather than java.lang.Object.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType tell the base machinery which Java class and
				// which managed type this wrapper stands for.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor wraps a Java object that already exists, for example one handed to
			/// Ooiioi.By0079007900790079y from Java. The transfer argument says whether the wrapper
			/// takes over the reference, and no new Java object is made.
			/// </summary>
			protected GenericLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.GenericLocation']/constructor[@name='iioioi.GenericLocation' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.Float'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
			[Register (".ctor", "(DDLjava/lang/Float;ZZ)V", "")]
			public unsafe GenericLocation (double p0, double p1, global::Java.Lang.Float p2, bool p3, bool p4)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object already backs this instance, so a second
				// one must not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// There are five jvalue slots on the stack, one for each parameter of
					// (DDLjava/lang/Float;ZZ)V, in the same order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					// A null Float reaches Java as a null reference. Otherwise only its raw handle
					// is passed, which is why p2 is kept alive below.
					__args [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					__args [3] = new JniArgumentValue (p3);
					__args [4] = new JniArgumentValue (p4);
					// Creation happens in two steps. StartCreateInstance yields the Java object
					// for the runtime type, and SetHandle binds it to this wrapper and takes over
					// its local reference. FinishCreateInstance then runs the Java constructor if
					// it has not already run.
					var __r = _members.InstanceMethods.StartCreateInstance ("(DDLjava/lang/Float;ZZ)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(DDLjava/lang/Float;ZZ)V", this, __args);
				} finally {
					// This keeps the managed Float reachable until the JNI calls finish, because
					// the argument array holds only its handle.
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// There is one peer-member table per Java class, created with the type's static state,
			/// and every field, constructor and class lookup above goes through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iioioi$GenericLocation", typeof (global::Com.Solvinia.EvbeZo.Iioioi.GenericLocation));
		}
	}
}
