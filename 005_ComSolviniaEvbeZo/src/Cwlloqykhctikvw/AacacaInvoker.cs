/*
 * Gives Java objects of the abstract class a concrete managed type that `GetObject` can wrap when
 * no managed subclass exists. Each of the four abstract methods is implemented by calling the Java
 * method with the same name and signature on the wrapped object, through this class's own
 * `_members`. Calls therefore always run the Java implementation rather than any .NET code.
 */
using System;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/aacaca", DoNotGenerateAcw=true)]
	internal class AacacaInvoker : Aacaca {

		/// <summary>
		/// Uses the same Java class name as the base, but is tied to the invoker's managed type so
		/// its members dispatch for this type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/aacaca", typeof (AacacaInvoker));

		/// <summary>
		/// Only wraps a handle it is given; no Java object is created here.
		/// </summary>
		public AacacaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes the base class's lookups use the invoker's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/method[@name='b0076007600760076v0076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0076007600760076v0076", "(I)I", "GetB0076007600760076v0076_IHandler")]
		public override unsafe int B0076007600760076v0076 (int p0)
		{
			// Method name plus JNI signature "(I)I": one int in, one int out.
			const string __id = "b0076007600760076v0076.(I)I";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The "Abstract" invoke dispatches virtually on the Java object, so the Java object's
			// own implementation runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/method[@name='b0076vvv00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0076vvv00760076", "(I)I", "GetB0076vvv00760076_IHandler")]
		public override unsafe int B0076vvv00760076 (int p0)
		{
			// Same pattern: the id must match the Java method's name and "(I)I" signature exactly.
			const string __id = "b0076vvv00760076.(I)I";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/method[@name='bv0076vv00760076' and count(parameter)=0]"
		[Register ("bv0076vv00760076", "()I", "GetBv0076vv00760076Handler")]
		public override unsafe int Bv0076vv00760076 ()
		{
			const string __id = "bv0076vv00760076.()I";

			// Passes null because the "()I" signature has no parameters.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/method[@name='bvvvv00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bvvvv00760076", "(I)Z", "GetBvvvv00760076_IHandler")]
		public override unsafe bool Bvvvv00760076 (int p0)
		{
			// The "Z" return descriptor marks a Java boolean.
			const string __id = "bvvvv00760076.(I)Z";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Uses the Boolean invoke variant because the Java method returns boolean, not int.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

	}
}
