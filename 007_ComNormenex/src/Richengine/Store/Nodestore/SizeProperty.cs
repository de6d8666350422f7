/*
 * Exposes the Java class SizeProperty to C#. Its only content is seven string constants for sizes:
 * small, medium and large, plus left and right forms of small and medium. The remaining members
 * bind the class to Java. _members ties it to the Java class, and the public constructor makes a
 * new Java instance through it. The constants are C# constants, so they can be used without
 * creating any instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore {
	/// <summary>
	/// <para>User can set size property to widgets.</para>
	/// </summary>
	/// <java-name>
	/// com/normenex/richengine/store/nodestore/SizeProperty
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/SizeProperty", DoNotGenerateAcw=true)]
	public class SizeProperty : global::Java.Lang.Object {
		/// <java-name>
		/// LARGE
		/// </java-name>
		[global::Android.Runtime.Register ("LARGE")]
		public const string Large = (string) "large";

		/// <java-name>
		/// MEDIUM
		/// </java-name>
		[global::Android.Runtime.Register ("MEDIUM")]
		public const string Medium = (string) "medium";

		/// <java-name>
		/// MEDIUM_LEFT
		/// </java-name>
		[global::Android.Runtime.Register ("MEDIUM_LEFT")]
		public const string MediumLeft = (string) "medium-left";

		/// <java-name>
		/// MEDIUM_RIGHT
		/// </java-name>
		[global::Android.Runtime.Register ("MEDIUM_RIGHT")]
		public const string MediumRight = (string) "medium-right";

		/// <java-name>
		/// SMALL
		/// </java-name>
		[global::Android.Runtime.Register ("SMALL")]
		public const string Small = (string) "small";

		/// <java-name>
		/// SMALL_LEFT
		/// </java-name>
		[global::Android.Runtime.Register ("SMALL_LEFT")]
		public const string SmallLeft = (string) "small-left";

		/// <java-name>
		/// SMALL_RIGHT
		/// </java-name>
		[global::Android.Runtime.Register ("SMALL_RIGHT")]
		public const string SmallRight = (string) "small-right";

		internal static new IntPtr class_ref {
			get {
				// JNI handle of the Java SizeProperty class; it hides the inherited member of the
				// same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			// Gives the base class this type's _members, so member lookups go to SizeProperty.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper binds to; ThresholdType below gives the matching
			// managed type.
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
		/// Wraps an existing Java SizeProperty; transfer tells whether the given reference now
		/// belongs to the wrapper.
		/// </summary>
		protected SizeProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this type; the constructor below creates instances through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/SizeProperty", typeof (SizeProperty));
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe SizeProperty ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this wrapper, so no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Uses the runtime type, so a C# subclass gets its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The local reference moves to the wrapper before the Java no-argument constructor
				// runs on it in the next call.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
