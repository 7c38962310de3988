// Stands in for Xamarin's JavaList, JavaDictionary and JavaSet (java.util.ArrayList/HashMap/HashSet peers); they hold Java values, converted on access.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object, IList, Java.Lang.IIterable {
		/// <summary>
		/// Elements live in a managed List, not in a java.util.ArrayList reached through JNI; they
		/// are stored as JNIEnv.ToJava gives them and converted back on each read.
		/// </summary>
		internal readonly List<object> items;

		public JavaList () { items = new List<object> (); }
		public JavaList (IEnumerable items) : this () { foreach (var o in items) Add (o); }
		internal JavaList (List<object> items) { this.items = items; }

		internal virtual Type ItemType => typeof (object);
		object Get (int index) => JNIEnv.ToManaged (items [index], ItemType);

		public int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		public object this [int index] { get => Get (index); set => items [index] = JNIEnv.ToJava (value); }
		public int Add (object item) { items.Add (JNIEnv.ToJava (item)); return items.Count - 1; }
		public void Clear () => items.Clear ();
		public bool Contains (object item) => items.Contains (JNIEnv.ToJava (item));
		public int IndexOf (object item) => items.IndexOf (JNIEnv.ToJava (item));
		public void Insert (int index, object item) => items.Insert (index, JNIEnv.ToJava (item));
		public void Remove (object item) => items.Remove (JNIEnv.ToJava (item));
		public void RemoveAt (int index) => items.RemoveAt (index);
		public void CopyTo (Array array, int index) { for (int i = 0; i < items.Count; i++) array.SetValue (Get (i), index + i); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < items.Count; i++) yield return Get (i); }

		/// <summary>
		/// The transfer argument is ignored, and the handle's existing target is cast and returned;
		/// Xamarin uses transfer to decide whether to release the reference it is given.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IList) JNIEnv.Target (handle);
		/// <summary>
		/// Gives back the list's own Handle, while Xamarin returns a new JNI local reference that
		/// the caller must delete.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList list) => list == null ? IntPtr.Zero : (list as JavaList ?? new JavaList (list)).Handle;
	}

	public partial class JavaList<T> : JavaList, IList<T> {
		public JavaList () { }
		public JavaList (IEnumerable<T> items) : base ((IEnumerable) items) { }
		internal JavaList (List<object> items) : base (items) { }

		internal override Type ItemType => typeof (T);
		public new T this [int index] { get => (T) base [index]; set => base [index] = value; }
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public void CopyTo (T [] array, int index) => base.CopyTo (array, index);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) { int i = IndexOf (item); if (i >= 0) RemoveAt (i); return i >= 0; }
		public new IEnumerator<T> GetEnumerator () { foreach (var o in (IEnumerable) this) yield return (T) o; }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (JavaList) JNIEnv.Target (handle);
			return list == null ? null : list as JavaList<T> ?? new JavaList<T> (list.items);
		}

		public static IntPtr ToLocalJniHandle (IList<T> list) => list == null ? IntPtr.Zero : (list as JavaList ?? new JavaList<T> (list)).Handle;
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary : Java.Lang.Object, IDictionary {
		/// <summary>
		/// Entries live in a managed Dictionary, not in a java.util.HashMap, so keys are matched by
		/// the .NET equality of the values JNIEnv.ToJava produces.
		/// </summary>
		internal readonly Dictionary<object, object> map;

		public JavaDictionary () { map = new Dictionary<object, object> (); }
		public JavaDictionary (IDictionary items) : this () { foreach (DictionaryEntry e in items) Add (e.Key, e.Value); }
		internal JavaDictionary (Dictionary<object, object> map) { this.map = map; }

		internal virtual Type KeyType => typeof (object);
		internal virtual Type ValueType => typeof (object);
		internal IEnumerable<KeyValuePair<object, object>> Entries => map.Select (e => new KeyValuePair<object, object> (JNIEnv.ToManaged (e.Key, KeyType), JNIEnv.ToManaged (e.Value, ValueType)));

		public int Count => map.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => map;
		public ICollection Keys => Entries.Select (e => e.Key).ToList ();
		public ICollection Values => Entries.Select (e => e.Value).ToList ();
		public object this [object key] {
			get => map.TryGetValue (JNIEnv.ToJava (key), out var v) ? JNIEnv.ToManaged (v, ValueType) : null;
			set => map [JNIEnv.ToJava (key)] = JNIEnv.ToJava (value);
		}
		public void Add (object key, object value) => map.Add (JNIEnv.ToJava (key), JNIEnv.ToJava (value));
		public void Clear () => map.Clear ();
		public bool Contains (object key) => map.ContainsKey (JNIEnv.ToJava (key));
		public void Remove (object key) => map.Remove (JNIEnv.ToJava (key));
		public void CopyTo (Array array, int index) { foreach (var e in Entries) array.SetValue (new DictionaryEntry (e.Key, e.Value), index++); }
		public IDictionaryEnumerator GetEnumerator () => Entries.ToDictionary (e => e.Key, e => e.Value).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IDictionary) JNIEnv.Target (handle);
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => dictionary == null ? IntPtr.Zero : (dictionary as JavaDictionary ?? new JavaDictionary (dictionary)).Handle;
	}

	public partial class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V> {
		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) { foreach (var e in items) Add (e.Key, e.Value); }
		internal JavaDictionary (Dictionary<object, object> map) : base (map) { }

		internal override Type KeyType => typeof (K);
		internal override Type ValueType => typeof (V);
		IEnumerable<KeyValuePair<K, V>> Pairs => Entries.Select (e => new KeyValuePair<K, V> ((K) e.Key, (V) e.Value));

		public V this [K key] { get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException (); set => base [key] = value; }
		public new ICollection<K> Keys => Pairs.Select (e => e.Key).ToList ();
		public new ICollection<V> Values => Pairs.Select (e => e.Value).ToList ();
		public void Add (K key, V value) => base.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => base.Add (item.Key, item.Value);
		public bool ContainsKey (K key) => base.Contains (key);
		public bool Contains (KeyValuePair<K, V> item) => Pairs.Contains (item);
		public bool Remove (K key) { bool had = ContainsKey (key); base.Remove (key); return had; }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var p in Pairs) array [index++] = p; }
		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Pairs.GetEnumerator ();

		public bool TryGetValue (K key, out V value)
		{
			bool had = map.TryGetValue (JNIEnv.ToJava (key), out var v);
			value = had ? (V) JNIEnv.ToManaged (v, typeof (V)) : default (V);
			return had;
		}

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var d = (JavaDictionary) JNIEnv.Target (handle);
			return d == null ? null : d as JavaDictionary<K, V> ?? new JavaDictionary<K, V> (d.map);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : (dictionary as JavaDictionary ?? new JavaDictionary<K, V> (dictionary)).Handle;
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet : Java.Lang.Object, ICollection, Java.Lang.IIterable {
		/// <summary>
		/// A list with a duplicate check in Add stands in for the HashSet, so enumeration follows
		/// insertion order, which java.util.HashSet does not promise, and Add and Contains scan
		/// every item.
		/// </summary>
		internal readonly List<object> items;

		public JavaSet () { items = new List<object> (); }
		public JavaSet (IEnumerable items) : this () { foreach (var o in items) Add (o); }
		internal JavaSet (List<object> items) { this.items = items; }

		internal virtual Type ItemType => typeof (object);

		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		public void Add (object item) { var v = JNIEnv.ToJava (item); if (!items.Contains (v)) items.Add (v); }
		public void Clear () => items.Clear ();
		public bool Contains (object item) => items.Contains (JNIEnv.ToJava (item));
		public void Remove (object item) => items.Remove (JNIEnv.ToJava (item));
		public void CopyTo (Array array, int index) { foreach (var o in this) array.SetValue (o, index++); }
		/// <summary>
		/// Enumerates a copy, so changing the set during enumeration does not throw, whereas a
		/// java.util.HashSet iterator fails with ConcurrentModificationException.
		/// </summary>
		public IEnumerator GetEnumerator () { foreach (var o in items.ToList ()) yield return JNIEnv.ToManaged (o, ItemType); }

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (ICollection) JNIEnv.Target (handle);
		public static IntPtr ToLocalJniHandle (ICollection collection) => collection == null ? IntPtr.Zero : (collection as JavaSet ?? new JavaSet (collection)).Handle;
	}

	public partial class JavaSet<T> : JavaSet, ICollection<T> {
		public JavaSet () { }
		public JavaSet (IEnumerable<T> items) : base ((IEnumerable) items) { }
		internal JavaSet (List<object> items) : base (items) { }

		internal override Type ItemType => typeof (T);
		public bool IsReadOnly => false;
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public bool Remove (T item) { bool had = Contains (item); base.Remove (item); return had; }
		public void CopyTo (T [] array, int index) => base.CopyTo (array, index);
		public new IEnumerator<T> GetEnumerator () { foreach (var o in (IEnumerable) this) yield return (T) o; }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var set = (JavaSet) JNIEnv.Target (handle);
			return set == null ? null : set as JavaSet<T> ?? new JavaSet<T> (set.items);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> collection) => collection == null ? IntPtr.Zero : (collection as JavaSet ?? new JavaSet<T> (collection)).Handle;
	}
}
