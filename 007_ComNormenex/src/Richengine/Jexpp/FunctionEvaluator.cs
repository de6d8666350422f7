/*
 * Exposes a Java class to .NET through JNI, as a managed peer that can construct the Java object
 * and call its static evaluate method. evaluate takes a parser Function, an iterator of arguments
 * and a RenderingEngine, and returns a string. Every call goes through the shared _members table,
 * which is keyed by JNI name and signature strings, so those strings must match the Java
 * declarations exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Jexpp {

	[Register ("com/normenex/richengine/jexpp/FunctionEvaluator", DoNotGenerateAcw=true)]
	public class FunctionEvaluator : global::Java.Lang.Object {

		/// <summary>
		/// Reads the JNI class handle from _members; the 'new' modifier hides the inherited member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Must be an instance member for subclasses to override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Must be an instance member for subclasses to override.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Must be an instance member for subclasses to override.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps an existing Java object; transfer tells the peer
		/// whether it takes ownership of javaReference.
		/// </summary>
		protected FunctionEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe FunctionEvaluator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound at this point, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so a managed subclass instantiates its matching Java class;
				// the local reference goes to SetHandle before FinishCreateInstance runs the Java
				// constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", "")]
		public static unsafe string? Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Function? function, global::Java.Util.IIterator? arguments, global::Com.Normenex.Richengine.RenderingEngine? engine)
		{
			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null managed argument becomes IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((function == null) ? IntPtr.Zero : ((global::Java.Lang.Object) function).Handle);
				__args [1] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				__args [2] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("evaluate.(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference; a null
				// Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the wrappers, and so their handles, until the JNI call has
				// returned.
				global::System.GC.KeepAlive (function);
				global::System.GC.KeepAlive (arguments);
				global::System.GC.KeepAlive (engine);
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/FunctionEvaluator", typeof (FunctionEvaluator));
	}
}
