/*
 * Exposes the Java class StyleProperty to C#; its values are three string constants: block,
 * outline and outline-block. The rest binds the class to Java. _members names the Java class, and
 * the public constructor creates a new Java instance through it, while the constants need no
 * instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore {
	/// <summary>
	/// <para>User can set style property to controls.</para>
	/// </summary>
	/// <java-name>
	/// com/normenex/richengine/store/nodestore/StyleProperty
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/StyleProperty", DoNotGenerateAcw=true)]
	public class StyleProperty : global::Java.Lang.Object {
		/// <java-name>
		/// BLOCK
		/// </java-name>
		[global::Android.Runtime.Register ("BLOCK")]
		public const string Block = (string) "block";

		/// <java-name>
		/// OUTLINE
		/// </java-name>
		[global::Android.Runtime.Register ("OUTLINE")]
		public const string Outline = (string) "outline";

		/// <java-name>
		/// OUTLINE_BLOCK
		/// </java-name>
		[global::Android.Runtime.Register ("OUTLINE_BLOCK")]
		public const string OutlineBlock = (string) "outline-block";

		internal static new IntPtr class_ref {
			get {
				// Handle of the Java StyleProperty class from _members, hiding the base member of
				// the same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			// Lets the base-class helpers resolve members against StyleProperty rather than
			// Java.Lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class this wrapper binds to, paired with the managed type reported below.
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
		/// Wraps a Java StyleProperty that already exists; transfer decides who owns javaReference
		/// afterwards.
		/// </summary>
		protected StyleProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single binding between this type and the Java class name, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/StyleProperty", typeof (StyleProperty));
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe StyleProperty ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early when a handle exists keeps an already-created Java object from being
			// replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Asks for a Java instance matching the runtime type, so subclasses map to their
				// own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes the local reference first, and only then does the Java
				// constructor run on it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
