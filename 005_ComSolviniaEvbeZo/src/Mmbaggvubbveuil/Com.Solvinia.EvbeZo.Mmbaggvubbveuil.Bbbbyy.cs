/*
 * Makes an abstract Java class available, with three static fields holding instances of that
 * class, a static factory taking an int, and four abstract methods that take or return ints. Each
 * abstract method is wired both ways: Java calls on a managed subclass arrive through a cached
 * native callback named in the method's Register attribute, and BbbbyyInvoker supplies a concrete
 * type for wrapping Java objects that have no managed subclass, forwarding each abstract call to
 * the Java implementation. Both classes register the same Java class name, and the objects read
 * from the static fields and returned by the factory are wrapped through GetObject.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{
	[global::Android.Runtime.RegisterAttribute("com/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy", DoNotGenerateAcw=true)]
	public abstract class Bbbbyy : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/field[@name='B006A006Ajjjj']"
		[Register ("b006A006Ajjjj")]
		public static global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy? B006A006Ajjjj {
			get {
				// Reads the field as a local reference and passes it to GetObject with
				// TransferLocalRef, so the wrapper owns and releases it; a null field yields null.
				// There is no setter, so managed code can only read these fields.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (_members.StaticFields.GetObjectValue ("b006A006Ajjjj.Lcom/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/field[@name='B006Ajjjjj']"
		[Register ("b006Ajjjjj")]
		public static global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy? B006Ajjjjj {
			get {
				// Same read path as above, for another static field of the same type.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (_members.StaticFields.GetObjectValue ("b006Ajjjjj.Lcom/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/field[@name='Bj006Ajjjj']"
		[Register ("bj006Ajjjj")]
		public static global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy? Bj006Ajjjj {
			get {
				// Same read path again; each read wraps whatever the field holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (_members.StaticFields.GetObjectValue ("bj006Ajjjj.Lcom/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lookup table for this Java class; the invoker below keeps its own table for the same
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy", typeof (Bbbbyy));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; used by BbbbyyInvoker and by managed subclasses created
		/// from Java references.
		/// </summary>
		protected Bbbbyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/constructor[@name='bbbbyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbbbyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the object is being constructed from the Java side and already
			// has a handle.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get its own Java counterpart instead of the
			// abstract class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_b006A006Aj006A006Aj_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the first abstract method; the runtime calls it to
		/// obtain the native function it registers.
		/// </summary>
		static Delegate GetB006A006Aj006A006Aj_IHandler ()
		{
			if (cb_b006A006Aj006A006Aj_I == null)
				cb_b006A006Aj006A006Aj_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B006A006Aj006A006Aj_I);
			return cb_b006A006Aj006A006Aj_I;
		}

		/// <summary>
		/// Java entry point: finds the managed subclass instance without taking its reference and
		/// calls its override; the int passes through unchanged in both directions.
		/// </summary>
		static int n_B006A006Aj006A006Aj_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B006A006Aj006A006Aj (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='b006A006Aj006A006Aj' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b006A006Aj006A006Aj", "(I)I", "GetB006A006Aj006A006Aj_IHandler")]
		public abstract int B006A006Aj006A006Aj (int p0);

		static Delegate? cb_b006Aj006A006A006Aj;
#pragma warning disable 0169
		static Delegate GetB006Aj006A006A006AjHandler ()
		{
			if (cb_b006Aj006A006A006Aj == null)
				cb_b006Aj006A006A006Aj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_B006Aj006A006A006Aj);
			return cb_b006Aj006A006A006Aj;
		}

		/// <summary>
		/// Callback for the parameterless method; no arguments to convert, only the int result.
		/// </summary>
		static int n_B006Aj006A006A006Aj (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B006Aj006A006A006Aj ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='b006Aj006A006A006Aj' and count(parameter)=0]"
		[Register ("b006Aj006A006A006Aj", "()I", "GetB006Aj006A006A006AjHandler")]
		public abstract int B006Aj006A006A006Aj ();

		static Delegate? cb_bj006A006A006A006Aj_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the (I)Z method, whose delegate type ends in Z for a boolean return.
		/// </summary>
		static Delegate GetBj006A006A006A006Aj_IHandler ()
		{
			if (cb_bj006A006A006A006Aj_I == null)
				cb_bj006A006A006A006Aj_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Bj006A006A006A006Aj_I);
			return cb_bj006A006A006A006Aj_I;
		}

		/// <summary>
		/// Returns the managed override's bool to Java as its boolean result.
		/// </summary>
		static bool n_Bj006A006A006A006Aj_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Bj006A006A006A006Aj (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='bj006A006A006A006Aj' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bj006A006A006A006Aj", "(I)Z", "GetBj006A006A006A006Aj_IHandler")]
		public abstract bool Bj006A006A006A006Aj (int p0);

		static Delegate? cb_bj006Aj006A006Aj_I;
#pragma warning disable 0169
		static Delegate GetBj006Aj006A006Aj_IHandler ()
		{
			if (cb_bj006Aj006A006Aj_I == null)
				cb_bj006Aj006A006Aj_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Bj006Aj006A006Aj_I);
			return cb_bj006Aj006A006Aj_I;
		}

		static int n_Bj006Aj006A006Aj_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Bj006Aj006A006Aj (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='bj006Aj006A006Aj' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bj006Aj006A006Aj", "(I)I", "GetBj006Aj006A006Aj_IHandler")]
		public abstract int Bj006Aj006A006Aj (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='bjj006A006A006Aj' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bjj006A006A006Aj", "(I)Lcom/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy? Bjj006A006A006Aj (int p0)
		{
			// One-slot argument buffer on the stack for the int.
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (p0);
			// Calls the static factory and wraps the returned local reference, taking ownership of
			// it; because Bbbbyy is abstract, a returned object with no managed subclass needs
			// BbbbyyInvoker as its concrete wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy> (_members.StaticMethods.InvokeObjectMethod ("bjj006A006A006Aj.(I)Lcom/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy;", __a).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy", DoNotGenerateAcw=true)]
	internal class BbbbyyInvoker : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbbyy {

		/// <summary>
		/// Only wraps existing Java objects; the invoker never creates one.
		/// </summary>
		public BbbbyyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Own table keyed to the invoker type but naming the same Java class, so method lookups
		/// resolve against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbbbyy", typeof (BbbbyyInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type for the base class to compare against.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='b006A006Aj006A006Aj' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b006A006Aj006A006Aj", "(I)I", "GetB006A006Aj006A006Aj_IHandler")]
		public override unsafe int B006A006Aj006A006Aj (int p0)
		{
			// One-slot argument buffer for the int.
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (p0);
			// Calls the method virtually on the Java object, so the Java class that implements it
			// answers.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b006A006Aj006A006Aj.(I)I", this, __a);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='b006Aj006A006A006Aj' and count(parameter)=0]"
		[Register ("b006Aj006A006A006Aj", "()I", "GetB006Aj006A006A006AjHandler")]
		public override unsafe int B006Aj006A006A006Aj ()
		{
			// Same forwarding with no arguments.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b006Aj006A006A006Aj.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='bj006A006A006A006Aj' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bj006A006A006A006Aj", "(I)Z", "GetBj006A006A006A006Aj_IHandler")]
		public override unsafe bool Bj006A006A006A006Aj (int p0)
		{
			// One-slot argument buffer for the int.
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (p0);
			// Boolean variant of the forwarding call, returning Java's result directly.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("bj006A006A006A006Aj.(I)Z", this, __a);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbbyy']/method[@name='bj006Aj006A006Aj' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bj006Aj006A006Aj", "(I)I", "GetBj006Aj006A006Aj_IHandler")]
		public override unsafe int Bj006Aj006A006Aj (int p0)
		{
			// One-slot argument buffer for the int.
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bj006Aj006A006Aj.(I)I", this, __a);
		}

	}
}
