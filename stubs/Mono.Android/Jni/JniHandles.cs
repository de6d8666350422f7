// Stand-in for the JNI reference tables of the Android runtime: there is no Java VM here, so a JNI
// handle is a number that this table hands out and maps to the .NET value it stands for (a string,
// an array, a collection, a class, a method or field id, or a managed peer). Java fields written
// through JNI are kept here too, so a value set is the value read back.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
	// A Java class as the JNI layer knows it: its JNI name and, where a binding registered it, the managed peer type.
	internal sealed class JniClassEntry
	{
		public JniClassEntry (string name) { Name = name; }
		public string Name;
		public Type ManagedType;
	}

	// A method or field id: the member's name and JNI signature.
	internal sealed class JniMemberEntry
	{
		public JniMemberEntry (string name, string signature) { Name = name; Signature = signature; }
		public readonly string Name;
		public readonly string Signature;
		public string ReturnType {
			get {
				int i = Signature == null ? -1 : Signature.LastIndexOf (')');
				return i < 0 ? Signature : Signature.Substring (i + 1);
			}
		}
	}

	// A Java object that only the JNI layer made (for a static factory of its own class): its peer is made on first use.
	internal sealed class JniInstanceEntry
	{
		public JniInstanceEntry (JniClassEntry type, IntPtr handle) { Type = type; Handle = handle; }
		public readonly JniClassEntry Type;
		public readonly IntPtr Handle;
		public WeakReference Peer;
	}

	internal static partial class JniHandles
	{
		static readonly object gate = new object ();
		static long next = 0x10000;
		static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object> ();
		// Handles that are a peer's own reference: deleting a local reference never drops them.
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();
		static readonly Dictionary<string, JniClassEntry> classes = new Dictionary<string, JniClassEntry> ();
		static readonly Dictionary<string, IntPtr> members = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, IntPtr> singletons = new Dictionary<string, IntPtr> ();
		static readonly ConditionalWeakTable<object, Dictionary<string, object>> fields = new ConditionalWeakTable<object, Dictionary<string, object>> ();

		public static IntPtr NewHandle ()
		{
			lock (gate)
				return new IntPtr (next++);
		}

		public static IntPtr Add (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = new IntPtr (next++);
				if (value is IJavaObject)
					values [h] = new WeakReference (value);
				else
					values [h] = value;
				return h;
			}
		}

		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				object v;
				if (values.TryGetValue (handle, out v))
					return v is WeakReference w ? w.Target : v;
				WeakReference p;
				if (peers.TryGetValue (handle, out p))
					return p.Target;
				return null;
			}
		}

		public static void Remove (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				values.Remove (handle);
		}

		public static void RegisterPeer (IJavaObject peer)
		{
			if (peer == null || peer.Handle == IntPtr.Zero)
				return;
			lock (gate)
				peers [peer.Handle] = new WeakReference (peer);
		}

		public static void UnregisterPeer (IntPtr handle)
		{
			lock (gate)
				peers.Remove (handle);
		}

		public static object GetAndRelease (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = Get (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
				Remove (handle);
			return v;
		}

		public static JniClassEntry GetClass (string name)
		{
			if (name == null)
				return null;
			name = name.Replace ('.', '/');
			lock (gate) {
				JniClassEntry c;
				if (!classes.TryGetValue (name, out c))
					classes [name] = c = new JniClassEntry (name);
				return c;
			}
		}

		public static IntPtr GetMember (string key, string name, string signature)
		{
			lock (gate) {
				IntPtr h;
				if (!members.TryGetValue (key, out h)) {
					h = new IntPtr (next++);
					values [h] = new JniMemberEntry (name, signature);
					members [key] = h;
				}
				return h;
			}
		}

		// The JNI class name of the object behind a handle, where it can be told.
		public static string GetClassName (IntPtr handle)
		{
			var v = Get (handle);
			switch (v) {
			case null: return null;
			case string _: return "java/lang/String";
			case JniInstanceEntry e: return e.Type.Name;
			case JniClassEntry _: return "java/lang/Class";
			case Java.Lang.Object o: return o.JniPeerMembers?.JniPeerTypeName ?? JNIEnv.GetJniName (o.GetType ());
			case Java.Lang.Throwable t: return JNIEnv.GetJniName (t.GetType ());
			}
			return null;
		}

		// An object-returning Java method answered without Java. A method of a class that returns that
		// same class is the builder form (setters that hand back the receiver); a static one is the
		// class's factory, whose one object stands for the instance. Anything else is null.
		public static IntPtr AnswerObject (IntPtr self, string declaringClass, string signature)
		{
			if (declaringClass == null || signature == null)
				return IntPtr.Zero;
			int i = signature.LastIndexOf (')');
			string ret = i < 0 ? signature : signature.Substring (i + 1);
			if (ret != "L" + declaringClass + ";")
				return IntPtr.Zero;
			if (self != IntPtr.Zero) {
				var receiver = Get (self);
				return receiver == null ? IntPtr.Zero : Add (receiver);
			}
			var type = GetClass (declaringClass);
			lock (gate) {
				IntPtr h;
				if (!singletons.TryGetValue (declaringClass, out h)) {
					h = new IntPtr (next++);
					values [h] = new JniInstanceEntry (type, h);
					singletons [declaringClass] = h;
				}
				var local = new IntPtr (next++);
				values [local] = values [h];
				return local;
			}
		}

		// Fields: the owner is a peer (or a class for static fields), the key the encoded member.
		// Object values are kept as the .NET value their handle stood for when written.
		public static void SetField (object owner, string member, object value)
		{
			if (owner == null)
				return;
			lock (gate)
				fields.GetOrCreateValue (owner) [member] = value;
		}

		public static object GetField (object owner, string member)
		{
			if (owner == null)
				return null;
			lock (gate) {
				Dictionary<string, object> owned;
				object v;
				return fields.TryGetValue (owner, out owned) && owned.TryGetValue (member, out v) ? v : null;
			}
		}

		public static T GetField<T> (object owner, string member)
		{
			return GetField (owner, member) is T v ? v : default (T);
		}
	}
}
