/*
 * Exposes two Java classes to managed code through JNI: a memory cache reached through a static
 * accessor that can be cleared, and a Java enum of arrow directions with lookups by name and by
 * integer. Each managed type keeps one static JniPeerMembers table built from its Java class name,
 * and every member finds its Java counterpart by a "name.signature" string and invokes it through
 * that table. Java references returned by these calls are wrapped with GetObject using
 * TransferLocalRef, so the wrapper takes over the JNI local reference. Java calls to clear can
 * reach a managed override of Clear through n_Clear, which GetClearHandler binds on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chatui.Urlpreview {
    [global::Android.Runtime.Register ("com/normenex/chatui/urlpreview/UrlMetaDataMemoryCache", DoNotGenerateAcw=true)]
    public class UrlMetaDataMemoryCache : global::Java.Lang.Object {
        /// <summary>
        /// Holds the delegate that JNI calls for clear; it is built on the first GetClearHandler
        /// call and reused after that.
        /// </summary>
        static Delegate cb_clear;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method through the "GetClearHandler" string in the Register
        /// attribute on Clear, so the two names must stay identical.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Entry point for Java calls to clear: it finds the managed wrapper for the Java object
        /// and calls Clear virtually, so a managed override runs.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI caller still owns native__this; taking
            // ownership would release a reference this code never held.
            global::Com.Normenex.Chatui.Urlpreview.UrlMetaDataMemoryCache __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Urlpreview.UrlMetaDataMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clear ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Raw JNI class handle for the Java class, taken from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
        /// javaReference, and no other constructor is declared here.
        /// </summary>
        protected UrlMetaDataMemoryCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The first argument must match the Java class name exactly, because every member ID in
        /// this type is looked up against that class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/normenex/chatui/urlpreview/UrlMetaDataMemoryCache", typeof (UrlMetaDataMemoryCache));
        /// <summary>
        /// Calls the static Java getCache method each time and wraps its result; if Java returns
        /// null, GetObject gives null.
        /// </summary>
        static public unsafe global::Com.Normenex.Chatui.Urlpreview.UrlMetaDataMemoryCache Cache {
            [Register ("getCache", "()Lcom/normenex/chatui/urlpreview/UrlMetaDataMemoryCache;", "")]
            get {
                // The ID is the method name, a dot, and its JNI signature: no arguments, returning
                // the cache class.
                const string __id = "getCache.()Lcom/normenex/chatui/urlpreview/UrlMetaDataMemoryCache;";
                // TransferLocalRef hands the returned local reference to the wrapper, so the
                // reference is released without a separate delete here.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Urlpreview.UrlMetaDataMemoryCache> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The third Register argument names the connector method that binds a Java clear call to
        /// n_Clear.
        /// </summary>
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear ()
        {
            const string __id = "clear.()V";
            // Passes null because clear takes no arguments; the virtual invocation lets a managed
            // subclass that calls base.Clear reach the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

    }
}
namespace Com.Normenex.Chatui.Bubble {
    /// <summary>
    /// Each constant and method below is a JNI lookup on the Java enum class, not a managed enum
    /// value.
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/chatui/bubble/ArrowDirection", DoNotGenerateAcw=true)]
    public sealed class ArrowDirection : global::Java.Lang.Enum {

		/// <summary>
		/// Shared member table for the enum, from which every static field, static method and
		/// instance method below is looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/bubble/ArrowDirection", typeof (ArrowDirection));

		[Register ("BOTTOM")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection Bottom {
			get {
				const string __id = "BOTTOM.Lcom/normenex/chatui/bubble/ArrowDirection;";
				// The static field is read from Java on every access. For Bottom the ID is the
				// field name BOTTOM followed by its type descriptor.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOTTOM_LEFT")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection BottomLeft {
			get {
				const string __id = "BOTTOM_LEFT.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOTTOM_RIGHT")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection BottomRight {
			get {
				const string __id = "BOTTOM_RIGHT.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LEFT")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection Left {
			get {
				const string __id = "LEFT.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LEFT_BOTTOM")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection LeftBottom {
			get {
				const string __id = "LEFT_BOTTOM.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LEFT_TOP")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection LeftTop {
			get {
				const string __id = "LEFT_TOP.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NONE")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection None {
			get {
				const string __id = "NONE.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIGHT")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection Right {
			get {
				const string __id = "RIGHT.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIGHT_BOTTOM")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection RightBottom {
			get {
				const string __id = "RIGHT_BOTTOM.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIGHT_TOP")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection RightTop {
			get {
				const string __id = "RIGHT_TOP.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection Top {
			get {
				const string __id = "TOP.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_LEFT")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection TopLeft {
			get {
				const string __id = "TOP_LEFT.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_RIGHT")]
		public static global::Com.Normenex.Chatui.Bubble.ArrowDirection TopRight {
			get {
				const string __id = "TOP_RIGHT.Lcom/normenex/chatui/bubble/ArrowDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for the Java enum class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Instances are only obtained from Java, through the constant properties, FromInt, ValueOf
		/// or Values.
		/// </summary>
		internal ArrowDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java getValue on this constant; the number returned for each constant is decided
		/// by the Java enum.
		/// </summary>
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				// Invoked as an abstract instance method, so the Java implementation for this
				// constant's runtime class is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Forwards the integer to Java fromInt; which constant comes back, or whether null does,
		/// depends on the Java side.
		/// </summary>
		[Register ("fromInt", "(I)Lcom/normenex/chatui/bubble/ArrowDirection;", "")]
		public static unsafe global::Com.Normenex.Chatui.Bubble.ArrowDirection FromInt (int value)
		{
			const string __id = "fromInt.(I)Lcom/normenex/chatui/bubble/ArrowDirection;";
			// One stack-allocated argument slot is enough for the single int; it lives only for
			// this call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/chatui/bubble/ArrowDirection;", "")]
		public static unsafe global::Com.Normenex.Chatui.Bubble.ArrowDirection ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/chatui/bubble/ArrowDirection;";
			// NewString creates a JNI local reference to a Java string copy of name, and the
			// finally block deletes it even if the Java call throws.
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Java's Enum.valueOf throws for a name with no matching constant, so a successful
				// call yields a non-null wrapper, as the null-forgiving operator assumes.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/normenex/chatui/bubble/ArrowDirection;", "")]
		public static unsafe global::Com.Normenex.Chatui.Bubble.ArrowDirection[] Values ()
		{
			const string __id = "values.()[Lcom/normenex/chatui/bubble/ArrowDirection;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed array of wrappers and takes
			// over its local reference; Java's values() lists constants in declaration order.
			return (global::Com.Normenex.Chatui.Bubble.ArrowDirection[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Chatui.Bubble.ArrowDirection));
		}
	}
}
