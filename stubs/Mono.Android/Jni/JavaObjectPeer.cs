// Stand-in for Mono.Android's Java peer members on Java.Lang.Object and Java.Lang.Throwable (the base
// types are in Core/JavaObject.cs): the peer-member overrides every binding class makes, and
// GetObject<T>, which finds the .NET peer behind a JNI handle (or, for an object only the JNI layer
// made, wraps it once in the binding's peer type, as Mono.Android does).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public partial class Object : IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public JniObjectReference PeerReference => new JniObjectReference (Handle, JniObjectReferenceType.Global);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type = null)
		{
			return JavaPeers.GetObject (handle, transfer, type ?? typeof (Object));
		}
	}

	public partial class Throwable : IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public JniObjectReference PeerReference => new JniObjectReference (Handle, JniObjectReferenceType.Global);

		public static Throwable FromException (System.Exception e)
		{
			if (e == null)
				return null;
			return e as Throwable ?? new Throwable (e.Message, e);
		}
	}
}

namespace Android.Runtime
{
	internal static partial class JavaPeers
	{
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var value = JniHandles.GetAndRelease (handle, transfer);
			if (value is IJavaObject peer)
				return type.IsInstanceOfType (peer) ? peer : null;
			if (value is JniInstanceEntry entry) {
				if (entry.Peer?.Target is IJavaObject made && type.IsInstanceOfType (made))
					return made;
				var created = CreatePeer (entry.Handle, type);
				if (created != null) {
					entry.Peer = new WeakReference (created);
					if (entry.Type.ManagedType == null)
						entry.Type.ManagedType = created.GetType ();
				}
				return created;
			}
			return null;
		}

		// The peer type's (IntPtr, JniHandleOwnership) constructor; an interface is wrapped by its generated Invoker.
		public static IJavaObject CreatePeer (IntPtr handle, Type type)
		{
			if (type.IsInterface || type.IsAbstract) {
				var invoker = type.Assembly.GetType (type.FullName + "Invoker");
				if (invoker == null)
					return null;
				type = invoker;
			}
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				return null;
			return (IJavaObject) ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}
	}
}

namespace Java.Interop
{
	public static partial class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult result)
				return result;
			var entry = JniHandles.Get (instance.Handle) as JniInstanceEntry;
			if (entry == null)
				throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ().FullName}' to type '{typeof (TResult).FullName}'.");
			return (TResult) JavaPeers.CreatePeer (instance.Handle, typeof (TResult));
		}
	}
}

namespace Java.Lang
{
	public partial class Throwable
	{
		// Generated code reaches a Throwable argument's handle through a cast to Java.Lang.Object: the same Java object, seen as an Object.
		public static explicit operator Object (Throwable value)
		{
			if (value == null)
				return null;
			return new Object (value.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
