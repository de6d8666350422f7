/*
 * Exposes the Java ValueComparator class to .NET. It offers a no-argument constructor and a static
 * evaluateExpression method, which applies an Operator to two string operands with a rendering
 * engine and returns a Java boolean. The static call needs no instance and reaches Java through
 * the same _members table as the constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Normenex.Richengine.Jexpp
{

    /// <summary>
    /// Managed peer for the Java class com/normenex/richengine/jexpp/ValueComparator.
    /// DoNotGenerateAcw means no Java callable wrapper is emitted, so the Java class itself must
    /// already exist in the bound library.
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/richengine/jexpp/ValueComparator", DoNotGenerateAcw=true)]
    public class ValueComparator : global::Java.Lang.Object {
        /// <summary>
        /// Hides the base class_ref with this type's Java class handle.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper owns the reference.
		/// </summary>
		protected ValueComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The member table for all lookups in this class. Its class name must match the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/ValueComparator", typeof (ValueComparator));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValueComparator () : 		base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, for example when activation
			// starts on the Java side.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference;

			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("evaluateExpression", "(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/lang/String;Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Z", "")]
		public static unsafe bool EvaluateExpression ( global::Com.Normenex.Richengine.Jexpp.Parser.Operator @operator ,  string op1 ,  string op2 ,  global::Com.Normenex.Richengine.RenderingEngine engine )
		{
			// Both operand strings become local Java references owned by this method. A throw
			// before the try block would leak the first one.
			var native_op1 = JNIEnv.NewString (op1);
			var native_op2 = JNIEnv.NewString (op2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				__args [1] = new JniArgumentValue (native_op1);
				__args [2] = new JniArgumentValue (native_op2);
				__args [3] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("evaluateExpression.(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/lang/String;Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Z", __args);
				return __rm;
			} finally {
				// Both string references are released in finally, whatever the Java call does.
				JNIEnv.DeleteLocalRef (native_op1);
				JNIEnv.DeleteLocalRef (native_op2);
				GC.KeepAlive (@operator);
				GC.KeepAlive (engine);
			}
		}
    }
}
