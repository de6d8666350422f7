// Stand-in for Mono.Android's Java collection helpers (JavaList, JavaDictionary, JavaSet,
// JavaCollection, JavaArray): a .NET collection handed to Java is kept in the handle table and
// read back as the binding's collection type, holding the same elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	internal static partial class JavaCollectionHandles
	{
		public static object From (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetAndRelease (handle, transfer);

		public static IEnumerable<T> Items<T> (object value)
		{
			if (value is IEnumerable<T> typed)
				return typed;
			if (value is IEnumerable items)
				return items.Cast<object> ().Where (i => i == null || i is T).Select (i => i == null ? default (T) : (T) i);
			return Enumerable.Empty<T> ();
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object, IList
	{
		readonly ArrayList items;

		public JavaList () { items = new ArrayList (); }
		public JavaList (IEnumerable items) { this.items = new ArrayList (); foreach (var i in items) this.items.Add (i); }
		/// <summary>
		/// This starts empty and does not read the Java list behind the handle, whereas
		/// Mono.Android's JavaList reads and writes the Java object through JNI.
		/// </summary>
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { items = new ArrayList (); }

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaCollectionHandles.From (handle, transfer);
			if (value == null)
				return null;
			return value as IList ?? new JavaList ((IEnumerable) value);
		}

		/// <summary>
		/// The list itself is stored rather than copied into a new java/util/ArrayList, so later
		/// changes to it on the .NET side show through the handle.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList items) => JniHandles.Add (items);

		public object this [int index] { get => items [index]; set => items [index] = value; }
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => items.SyncRoot;
		public int Add (object value) => items.Add (value);
		public void Clear () => items.Clear ();
		public bool Contains (object value) => items.Contains (value);
		public int IndexOf (object value) => items.IndexOf (value);
		public void Insert (int index, object value) => items.Insert (index, value);
		public void Remove (object value) => items.Remove (value);
		public void RemoveAt (int index) => items.RemoveAt (index);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IEnumerable<T> items) : base (items) { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaCollectionHandles.From (handle, transfer);
			if (value == null)
				return null;
			return value as JavaList<T> ?? new JavaList<T> (JavaCollectionHandles.Items<T> (value));
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => JniHandles.Add (items);

		public new T this [int index] { get => (T) base [index]; set => base [index] = value; }
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item)
		{
			int i = base.IndexOf (item);
			if (i < 0)
				return false;
			RemoveAt (i);
			return true;
		}
		public void CopyTo (T[] array, int arrayIndex) => base.CopyTo (array, arrayIndex);
		public new IEnumerator<T> GetEnumerator ()
		{
			foreach (var i in (IEnumerable) this)
				yield return (T) i;
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary : Java.Lang.Object, IDictionary
	{
		readonly Hashtable items = new Hashtable ();

		public JavaDictionary () { }
		public JavaDictionary (IDictionary items) { foreach (DictionaryEntry e in items) this.items [e.Key] = e.Value; }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaCollectionHandles.From (handle, transfer);
			if (value == null)
				return null;
			// A stored value that is not an IDictionary gives a new empty JavaDictionary, so its
			// contents are dropped rather than wrapped as Mono.Android would wrap the Java map.
			return value as IDictionary ?? new JavaDictionary ();
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => JniHandles.Add (dictionary);

		public object this [object key] { get => items [key]; set => items [key] = value; }
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public ICollection Keys => items.Keys;
		public ICollection Values => items.Values;
		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => items.SyncRoot;
		public void Add (object key, object value) => items.Add (key, value);
		public void Clear () => items.Clear ();
		public bool Contains (object key) => items.ContainsKey (key);
		public void Remove (object key) => items.Remove (key);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IDictionaryEnumerator GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		readonly Dictionary<K, V> items = new Dictionary<K, V> ();

		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) { foreach (var e in items) this.items [e.Key] = e.Value; }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaCollectionHandles.From (handle, transfer);
			if (value == null)
				return null;
			if (value is IDictionary<K, V> typed)
				return typed;
			var copy = new JavaDictionary<K, V> ();
			if (value is IDictionary untyped)
				foreach (DictionaryEntry e in untyped)
					if (e.Key is K k && (e.Value == null || e.Value is V))
						copy [k] = e.Value == null ? default (V) : (V) e.Value;
			return copy;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JniHandles.Add (dictionary);

		public V this [K key] { get => items.TryGetValue (key, out var v) ? v : default (V); set => items [key] = value; }
		public ICollection<K> Keys => items.Keys;
		public ICollection<V> Values => items.Values;
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => items.Add (item.Key, item.Value);
		public void Clear () => items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Contains (item);
		public bool ContainsKey (K key) => items.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>) items).CopyTo (array, arrayIndex);
		public bool Remove (K key) => items.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Remove (item);
		public bool TryGetValue (K key, out V value) => items.TryGetValue (key, out value);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public partial class JavaCollection<T> : Java.Lang.Object, ICollection<T>
	{
		protected readonly ICollection<T> items;

		public JavaCollection () : this (new List<T> ()) { }
		public JavaCollection (IEnumerable<T> items) : this (new List<T> (items)) { }
		protected JavaCollection (ICollection<T> store) { items = store; }
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { items = new List<T> (); }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaCollectionHandles.From (handle, transfer);
			if (value == null)
				return null;
			return value as ICollection<T> ?? new JavaCollection<T> (JavaCollectionHandles.Items<T> (value));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JniHandles.Add (items);

		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T[] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public bool Remove (T item) => items.Remove (item);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet<T> : JavaCollection<T>
	{
		public JavaSet () : base (new HashSet<T> ()) { }
		public JavaSet (IEnumerable<T> items) : base (new HashSet<T> (items)) { }
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaCollectionHandles.From (handle, transfer);
			if (value == null)
				return null;
			// Any stored ICollection<T> is returned as it is, so the result may be a list that
			// holds duplicates rather than a set.
			return value as ICollection<T> ?? new JavaSet<T> (JavaCollectionHandles.Items<T> (value));
		}

		public static new IntPtr ToLocalJniHandle (ICollection<T> items) => JniHandles.Add (items);
	}

	// A Java array seen as a list: the array handed down (JNIEnv.NewArray) read back.
	public sealed partial class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		readonly List<T> items;

		public JavaArray (IEnumerable<T> items) { this.items = new List<T> (items); }
		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { items = new List<T> (); }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaCollectionHandles.From (handle, transfer);
			if (value == null)
				return null;
			return value as T[] ?? (IList<T>) new JavaArray<T> (JavaCollectionHandles.Items<T> (value));
		}

		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JniHandles.Add (value.ToArray ());

		public T this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T[] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}
}
