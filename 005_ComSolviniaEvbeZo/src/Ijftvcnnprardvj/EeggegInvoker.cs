/*
 * Lets managed code call the abstract Java methods of the bound class on a Java object whose
 * concrete class has no managed wrapper of its own. The constructor adopts an existing JNI handle.
 * Each override packs its int argument, if it has one, into a stack buffer and calls the Java
 * method by name and JNI signature through the shared _members table, which JniPeerMembers and
 * ThresholdType also report.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeggeg']"
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeggeg", DoNotGenerateAcw=true)]
	internal class EeggegInvoker : Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg {
		/// <summary>
		/// Only wraps a Java reference that already exists; transfer decides whether this wrapper
		/// takes over the handle.
		/// </summary>
		public EeggegInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeggeg", typeof (EeggegInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("b00650065ee0065e", "(I)I", "GetB00650065ee0065e_IHandler")]
		public override unsafe int B00650065ee0065e (int p0)
		{
			const string __id = "b00650065ee0065e.(I)I";
			// The buffer lives on the stack for this call only, so it must not be kept past the
			// return.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("b0065eee0065e", "(I)I", "GetB0065eee0065e_IHandler")]
		public override unsafe int B0065eee0065e (int p0)
		{
			const string __id = "b0065eee0065e.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("be0065ee0065e", "(I)Z", "GetBe0065ee0065e_IHandler")]
		public override unsafe bool Be0065ee0065e (int p0)
		{
			// The trailing Z in the signature marks a Java boolean result, which is why
			// InvokeAbstractBooleanMethod is used here.
			const string __id = "be0065ee0065e.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[Register ("bee0065e0065e", "()I", "GetBee0065e0065eHandler")]
		public override unsafe int Bee0065e0065e ()
		{
			const string __id = "bee0065e0065e.()I";
			// A method with no parameters passes a null argument pointer.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

	}
}
