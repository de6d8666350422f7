using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	// Metadata.xml XPath class reference: path="/package/class[@name='cccaac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/cccaac", DoNotGenerateAcw=true)]
	public sealed class Cccaac : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca {

		// Metadata.xml XPath field reference: path="/package/class[@name='cccaac']/field[@name='b006800680068h00680068']"
		[global::Android.Runtime.Register ("b006800680068h00680068")]
		public static int B006800680068h00680068 {
			get {
				return _members.StaticFields.GetInt32Value ("b006800680068h00680068.I");
			}
			set {
				_members.StaticFields.SetValue ("b006800680068h00680068.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='cccaac']/field[@name='b00680068hh00680068']"
		[global::Android.Runtime.Register ("b00680068hh00680068")]
		public static int B00680068hh00680068 {
			get {
				return _members.StaticFields.GetInt32Value ("b00680068hh00680068.I");
			}
			set {
				_members.StaticFields.SetValue ("b00680068hh00680068.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='cccaac']/field[@name='b0068hhh00680068']"
		[global::Android.Runtime.Register ("b0068hhh00680068")]
		public static int B0068hhh00680068 {
			get {
				return _members.StaticFields.GetInt32Value ("b0068hhh00680068.I");
			}
			set {
				_members.StaticFields.SetValue ("b0068hhh00680068.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='cccaac']/field[@name='bh0068hh00680068']"
		[global::Android.Runtime.Register ("bh0068hh00680068")]
		public static int Bh0068hh00680068 {
			get {
				return _members.StaticFields.GetInt32Value ("bh0068hh00680068.I");
			}
			set {
				_members.StaticFields.SetValue ("bh0068hh00680068.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "_members.JniPeerType is correctly preserved with the Type passed to its constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Cccaac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='cccaac']/constructor[@name='cccaac' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Cccaac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='cccaac']/method[@name='b0068h0068h00680068' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("b0068h0068h00680068", "()I", "")]
		public static unsafe int B0068h0068h00680068 ()
		{
			const string __id = "b0068h0068h00680068.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='cccaac']/method[@name='b006900690069i0069i' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("b006900690069i0069i", "(I)Z", "")]
		public override unsafe bool B006900690069i0069i (int p0)
		{
			const string __id = "b006900690069i0069i.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='cccaac']/method[@name='b0069ii00690069i' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("b0069ii00690069i", "()I", "")]
		public override unsafe int B0069ii00690069i ()
		{
			const string __id = "b0069ii00690069i.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='cccaac']/method[@name='bh00680068h00680068' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("bh00680068h00680068", "()I", "")]
		public static unsafe int Bh00680068h00680068 ()
		{
			const string __id = "bh00680068h00680068.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='cccaac']/method[@name='bhh0068h00680068' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("bhh0068h00680068", "()I", "")]
		public static unsafe int Bhh0068h00680068 ()
		{
			const string __id = "bhh0068h00680068.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='cccaac']/method[@name='bi00690069i0069i' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("bi00690069i0069i", "(I)I", "")]
		public override unsafe int Bi00690069i0069i (int p0)
		{
			const string __id = "bi00690069i0069i.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='cccaac']/method[@name='biii00690069i' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("biii00690069i", "(I)I", "")]
		public override unsafe int Biii00690069i (int p0)
		{
			const string __id = "biii00690069i.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/cccaac", typeof (Cccaac));
	}
}
