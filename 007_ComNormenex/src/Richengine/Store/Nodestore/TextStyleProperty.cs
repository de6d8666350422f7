/*
 * Exposes the Java class TextStyleProperty to C#; its values are three string constants: bold,
 * italic and normal. The rest of the class binds it to Java. _members holds the Java class, and
 * the public constructor creates a Java instance through it, although the constants can be read
 * without one.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore {
	/// <summary>
	/// <para>User can set text style property to controls.</para>
	/// </summary>
	/// <java-name>
	/// com/normenex/richengine/store/nodestore/TextStyleProperty
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/TextStyleProperty", DoNotGenerateAcw=true)]
	public class TextStyleProperty : global::Java.Lang.Object {
		/// <java-name>
		/// BOLD
		/// </java-name>
		[global::Android.Runtime.Register ("BOLD")]
		public const string Bold = (string) "bold";

		/// <java-name>
		/// ITALIC
		/// </java-name>
		[global::Android.Runtime.Register ("ITALIC")]
		public const string Italic = (string) "italic";

		/// <java-name>
		/// NORMAL
		/// </java-name>
		[global::Android.Runtime.Register ("NORMAL")]
		public const string Normal = (string) "normal";

		internal static new IntPtr class_ref {
			get {
				// JNI handle of the Java TextStyleProperty class; it hides the inherited member of
				// the same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			// Supplies this type's members to the base class so its helpers target
			// TextStyleProperty.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class bound to this wrapper; ThresholdType below names the matching managed
			// type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java TextStyleProperty; transfer sets whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected TextStyleProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connects the Java class name to this managed type for construction and lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/TextStyleProperty", typeof (TextStyleProperty));
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe TextStyleProperty ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here if a Java object is already attached, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The Java instance is created for the runtime type, which lets a C# subclass map
				// to its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is taken over before FinishCreateInstance runs the Java constructor
				// on this instance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
