/*
 * Lets C# code construct the Java ioiioi objects and read or write their four int fields and one
 * boolean field through JNI, by field name and type code. All access goes through the static
 * _members table for that Java class. The public constructor makes a new Java object. The
 * protected one wraps an existing handle, such as the one returned when Ooiioi.B006Cll006Cll reads
 * its ioiioi field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	public partial class Iioioi {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ioiioi']"
		[Register ("com/solvinia/EvbeZo/iioioi$ioiioi", DoNotGenerateAcw=true)]
		public partial class Ioiioi : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ioiioi']/field[@name='b006C006C006Cl006Cl']"
			[Register ("b006C006C006Cl006Cl")]
			public int B006C006C006Cl006Cl {
				get {
					return _members.InstanceFields.GetInt32Value ("b006C006C006Cl006Cl.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b006C006C006Cl006Cl.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ioiioi']/field[@name='b006C006Cl006C006Cl']"
			[Register ("b006C006Cl006C006Cl")]
			public bool B006C006Cl006C006Cl {
				// Z marks a boolean field, which is read and written as a C# bool.
				get {
					return _members.InstanceFields.GetBooleanValue ("b006C006Cl006C006Cl.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("b006C006Cl006C006Cl.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ioiioi']/field[@name='b006Cll006C006Cl']"
			[Register ("b006Cll006C006Cl")]
			public int B006Cll006C006Cl {
				// The name before the dot must match the Java field name exactly, or the lookup
				// fails at run time instead of at build time.
				get {
					return _members.InstanceFields.GetInt32Value ("b006Cll006C006Cl.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b006Cll006C006Cl.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ioiioi']/field[@name='bl006Cl006C006Cl']"
			[Register ("bl006Cl006C006Cl")]
			public int Bl006Cl006C006Cl {
				// Writes go straight into the Java object and no managed copy is kept, so Java
				// code reading this field sees the new value at once.
				get {
					return _members.InstanceFields.GetInt32Value ("bl006Cl006C006Cl.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("bl006Cl006C006Cl.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ioiioi']/field[@name='blll006C006Cl']"
			[Register ("blll006C006Cl")]
			public int Blll006C006Cl {
				// Each get is a fresh JNI read, so two reads can differ if Java code changes the
				// field in between.
				get {
					return _members.InstanceFields.GetInt32Value ("blll006C006Cl.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("blll006C006Cl.I", this, value);
				}
			}

			/// <summary>
			/// This is the JNI class handle for the Java ioiioi class, taken from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Handing this table to the base class makes inherited calls resolve against the
				// Java ioiioi class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap an ioiioi that already exists in Java. It
			/// creates no new object.
			/// </summary>
			protected Ioiioi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ioiioi']/constructor[@name='iioioi.ioiioi' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
			[Register (".ctor", "(IIIIZ)V", "")]
			public unsafe Ioiioi (int p0, int p1, int p2, int p3, bool p4)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object already backs this instance, creating a second one would give
				// two Java objects for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// No try or finally is needed here, unlike constructors that take objects, because
				// all five values are primitives copied into the slots and nothing has to be freed
				// or kept alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// The signature (IIIIZ)V takes four ints and then a boolean. The slot order above
				// must follow it, or values land in the wrong parameters.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIZ)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIZ)V", this, __args);
			}

			/// <summary>
			/// This table is shared by every property and constructor of the class and names the
			/// Java class they act on.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iioioi$ioiioi", typeof (global::Com.Solvinia.EvbeZo.Iioioi.Ioiioi));
		}
	}
}
