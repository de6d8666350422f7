// Stand-in for Mono.Android's JNIEnv array calls: an array handed down is copied into the handle
// table, as Java would copy it, and read or copied back from there.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : JniHandles.Add (array.Clone ());

		public static IntPtr NewArray<T> (T[] array, Type elementType) => NewArray (array);

		public static IntPtr NewArray (Array array, Type elementType) => array == null ? IntPtr.Zero : JniHandles.Add (array.Clone ());

		public static IntPtr NewArray<T> (IList<T> list) => list == null ? IntPtr.Zero : JniHandles.Add (list.ToArray ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
		{
			var value = JniHandles.GetAndRelease (array_ptr, transfer) as Array;
			if (value == null)
				return null;
			if (element_type == null || value.GetType ().GetElementType () == element_type)
				return (Array) value.Clone ();
			var copy = Array.CreateInstance (element_type, value.Length);
			for (int i = 0; i < value.Length; i++) {
				var item = value.GetValue (i);
				if (item == null || element_type.IsInstanceOfType (item))
					copy.SetValue (item, i);
			}
			return copy;
		}

		public static T[] GetArray<T> (IntPtr array_ptr) => (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static T[] GetArray<T> (Java.Lang.Object[] array) => array == null ? null : array.Cast<T> ().ToArray ();

		public static int GetArrayLength (IntPtr array_ptr) => (JniHandles.Get (array_ptr) as Array)?.Length ?? 0;

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var value = JniHandles.Get (src) as Array;
			if (value == null || dest == null)
				return;
			for (int i = 0; i < Math.Min (value.Length, dest.Length); i++) {
				var item = value.GetValue (i);
				dest [i] = item is T t ? t : default (T);
			}
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var value = JniHandles.Get (dest) as Array;
			if (value == null || src == null)
				return;
			for (int i = 0; i < Math.Min (value.Length, src.Length); i++) {
				// An element that the stored array's element type cannot hold is skipped without
				// error, whereas JNI's SetObjectArrayElement raises ArrayStoreException.
				if (src [i] == null || value.GetType ().GetElementType ().IsInstanceOfType (src [i]))
					value.SetValue (src [i], i);
			}
		}

		public static void CopyArray (IntPtr src, Array dest, Type elementType = null)
		{
			var value = JniHandles.Get (src) as Array;
			if (value == null || dest == null)
				return;
			Array.Copy (value, dest, Math.Min (value.Length, dest.Length));
		}

		public static void CopyArray (Array source, Type elementType, IntPtr dest)
		{
			var value = JniHandles.Get (dest) as Array;
			if (value == null || source == null)
				return;
			Array.Copy (source, value, Math.Min (value.Length, source.Length));
		}
	}
}
