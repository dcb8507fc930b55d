// Stand-in for the collection wrappers of Mono.Android.dll (JavaList, JavaDictionary,
// JavaCollection, JavaSet, JavaArray and their generic forms): .NET collections over
// java.util ones, and JavaConvert, which turns values between the two sides.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
	static unsafe class JavaConvert {
		static readonly JniPeerMembers number = new JniPeerMembers ("java/lang/Number", typeof (object), false);
		static readonly JniPeerMembers boolean = new JniPeerMembers ("java/lang/Boolean", typeof (object), false);

		public static object FromJniHandle (IntPtr h, JniHandleOwnership transfer, Type type)
		{
			if (h == IntPtr.Zero)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type == typeof (string))
				return JNIEnv.GetString (h, transfer);
			if (type.IsArray)
				return JNIEnv.GetArray (h, transfer, type.GetElementType ());
			if (type.IsPrimitive) {
				try {
					var self = new Borrowed (h);
					if (type == typeof (bool))
						return boolean.InstanceMethods.InvokeVirtualBooleanMethod ("booleanValue.()Z", self, null);
					if (type == typeof (double) || type == typeof (float))
						return Convert.ChangeType (number.InstanceMethods.InvokeVirtualDoubleMethod ("doubleValue.()D", self, null), type);
					return Convert.ChangeType (number.InstanceMethods.InvokeVirtualInt64Method ("longValue.()J", self, null), type);
				} finally {
					if (transfer == JniHandleOwnership.TransferLocalRef)
						Jni.DeleteLocalRef (h);
				}
			}
			if (type.IsGenericType) {
				var def = type.GetGenericTypeDefinition ();
				var args = type.GetGenericArguments ();
				Type wrapper = null;
				if (def == typeof (IList<>))
					wrapper = typeof (JavaList<>).MakeGenericType (args);
				else if (def == typeof (IDictionary<,>))
					wrapper = typeof (JavaDictionary<,>).MakeGenericType (args);
				else if (def == typeof (ICollection<>) || def == typeof (IEnumerable<>))
					wrapper = typeof (JavaCollection<>).MakeGenericType (args);
				if (wrapper != null)
					return Activator.CreateInstance (wrapper, h, transfer);
			}
			if (type == typeof (IList))
				return new JavaList (h, transfer);
			if (type == typeof (IDictionary))
				return new JavaDictionary (h, transfer);
			if (type == typeof (object))
				type = typeof (Java.Lang.Object);
			return Java.Lang.Object.GetObject (h, transfer, type);
		}

		public static IntPtr ToLocalJniHandle (object value)
		{
			switch (value) {
			case null:
				return IntPtr.Zero;
			case string s:
				return Jni.NewString (s);
			case IJavaObject o:
				return Jni.NewLocalRef (o.Handle);
			case bool z:
				return Box ("java/lang/Boolean", "(Z)Ljava/lang/Boolean;", new JValue (z));
			case int i:
				return Box ("java/lang/Integer", "(I)Ljava/lang/Integer;", new JValue (i));
			case long j:
				return Box ("java/lang/Long", "(J)Ljava/lang/Long;", new JValue (j));
			case double d:
				return Box ("java/lang/Double", "(D)Ljava/lang/Double;", new JValue (d));
			// Only byte[] and string[] get a Java form here; every other primitive array throws
			// NotSupportedException. Mono.Android's JNIEnv.NewArray also covers the other
			// primitive element types.
			case Array a when a.GetType ().GetElementType ().IsPrimitive || a is string []:
				return a is byte [] b ? JNIEnv.NewArray (b) : a is string [] ss ? JNIEnv.NewArray (ss) : throw new NotSupportedException (a.GetType ().FullName);
			case IDictionary d:
				return JavaDictionary.Copy (d);
			case IEnumerable e:
				return JavaCollection.Copy (e, value.GetType ().GetInterfaces ().Any (t => t.IsGenericType && t.GetGenericTypeDefinition () == typeof (ISet<>)) ? "java/util/HashSet" : "java/util/ArrayList");
			}
			throw new NotSupportedException ("No Java form for " + value.GetType ().FullName);
		}

		static IntPtr Box (string cls, string sig, JValue v)
		{
			var c = Jni.FindClassCached (cls);
			return Jni.CallStaticObject (c, Jni.GetStaticMethodID (c, "valueOf", sig), &v);
		}

		internal static IntPtr New (string cls)
		{
			var c = Jni.FindClassCached (cls);
			return Jni.NewObject (c, Jni.GetMethodID (c, "<init>", "()V"), null);
		}

		// A reference that the caller keeps owning, so that members can be called on it.
		internal sealed class Borrowed : IJavaPeerable {
			public Borrowed (IntPtr h) { PeerReference = new JniObjectReference (h); }
			public JniObjectReference PeerReference { get; }
			public JniPeerMembers JniPeerMembers => null;
			public void Dispose () {}
		}
	}

	// Members of java.util.Collection that every wrapper calls.
	public unsafe class JavaCollection : Java.Lang.Object, ICollection {
		internal static readonly JniPeerMembers collection = new JniPeerMembers ("java/util/Collection", typeof (JavaCollection), true);
		static readonly JniPeerMembers iterator = new JniPeerMembers ("java/util/Iterator", typeof (JavaCollection), true);

		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaCollection (handle, transfer);

		internal static IntPtr Copy (IEnumerable items, string cls)
		{
			var r = JavaConvert.New (cls);
			foreach (var item in items) {
				var h = JavaConvert.ToLocalJniHandle (item);
				var a = new JniArgumentValue (h);
				collection.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Ljava/lang/Object;)Z", new JavaConvert.Borrowed (r), &a);
				Jni.DeleteLocalRef (h);
			}
			return r;
		}

		// Where Java takes a Collection or List, a managed array becomes a java.util.ArrayList
		// (JavaConvert alone would make it a Java array).
		internal static IntPtr ToLocalCollection (IEnumerable items) => items is Array a ? Copy (a, "java/util/ArrayList") : JavaConvert.ToLocalJniHandle (items);

		internal bool Call (string member, object item)
		{
			var h = JavaConvert.ToLocalJniHandle (item);
			try {
				var a = new JniArgumentValue (h);
				return collection.InstanceMethods.InvokeVirtualBooleanMethod (member, this, &a);
			} finally {
				Jni.DeleteLocalRef (h);
			}
		}

		public int Count => collection.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public bool IsReadOnly => false;
		public void Clear () => collection.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);

		IntPtr Iterator () => collection.InstanceMethods.InvokeVirtualObjectMethod ("iterator.()Ljava/util/Iterator;", this, null).Handle;
		static bool HasNext (IJavaPeerable it) => iterator.InstanceMethods.InvokeVirtualBooleanMethod ("hasNext.()Z", it, null);
		static IntPtr Next (IJavaPeerable it) => iterator.InstanceMethods.InvokeVirtualObjectMethod ("next.()Ljava/lang/Object;", it, null).Handle;

		internal IEnumerable<IntPtr> Handles ()
		{
			var it = new JavaConvert.Borrowed (Iterator ());
			try {
				while (HasNext (it))
					yield return Next (it);
			} finally {
				Jni.DeleteLocalRef (it.PeerReference.Handle);
			}
		}

		internal IEnumerable<T> Items<T> ()
		{
			foreach (var h in Handles ())
				yield return (T) JavaConvert.FromJniHandle (h, JniHandleOwnership.TransferLocalRef, typeof (T));
		}

		public IEnumerator GetEnumerator () => Items<object> ().GetEnumerator ();
		public void CopyTo (Array array, int index) { foreach (var o in this) array.SetValue (o, index++); }
	}

	public unsafe class JavaCollection<T> : JavaCollection, ICollection<T> {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaCollection<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => ToLocalCollection (items);

		public void Add (T item) => Call ("add.(Ljava/lang/Object;)Z", item);
		public bool Contains (T item) => Call ("contains.(Ljava/lang/Object;)Z", item);
		public bool Remove (T item) => Call ("remove.(Ljava/lang/Object;)Z", item);
		public void CopyTo (T [] array, int index) { foreach (var o in this) array [index++] = o; }
		public new IEnumerator<T> GetEnumerator () => Items<T> ().GetEnumerator ();
	}

	public class JavaSet<T> : JavaCollection<T> {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaSet<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items is IJavaObject o ? Jni.NewLocalRef (o.Handle) : items == null ? IntPtr.Zero : JavaCollection.Copy (items, "java/util/HashSet");
	}

	public unsafe class JavaList : JavaCollection, IList {
		static readonly JniPeerMembers list = new JniPeerMembers ("java/util/List", typeof (JavaList), true);

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList items) => ToLocalCollection (items);

		internal object Get (int index, Type type)
		{
			var a = new JniArgumentValue (index);
			return JavaConvert.FromJniHandle (list.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/Object;", this, &a).Handle, JniHandleOwnership.TransferLocalRef, type);
		}

		internal void Set (int index, object value, string member)
		{
			var h = JavaConvert.ToLocalJniHandle (value);
			var a = stackalloc JniArgumentValue [2];
			a [0] = new JniArgumentValue (index);
			a [1] = new JniArgumentValue (h);
			try {
				if (member [0] == 's')
					Jni.DeleteLocalRef (list.InstanceMethods.InvokeVirtualObjectMethod (member, this, a).Handle);
				else
					list.InstanceMethods.InvokeVirtualVoidMethod (member, this, a);
			} finally {
				Jni.DeleteLocalRef (h);
			}
		}

		internal int Find (object item)
		{
			var h = JavaConvert.ToLocalJniHandle (item);
			try {
				var a = new JniArgumentValue (h);
				return list.InstanceMethods.InvokeVirtualInt32Method ("indexOf.(Ljava/lang/Object;)I", this, &a);
			} finally {
				Jni.DeleteLocalRef (h);
			}
		}

		public void RemoveAt (int index)
		{
			var a = new JniArgumentValue (index);
			Jni.DeleteLocalRef (list.InstanceMethods.InvokeVirtualObjectMethod ("remove.(I)Ljava/lang/Object;", this, &a).Handle);
		}

		object IList.this [int index] { get => Get (index, typeof (object)); set => Set (index, value, "set.(ILjava/lang/Object;)Ljava/lang/Object;"); }
		int IList.Add (object value) { Call ("add.(Ljava/lang/Object;)Z", value); return Count - 1; }
		bool IList.Contains (object value) => Find (value) >= 0;
		int IList.IndexOf (object value) => Find (value);
		void IList.Insert (int index, object value) => Set (index, value, "add.(ILjava/lang/Object;)V");
		void IList.Remove (object value) => Call ("remove.(Ljava/lang/Object;)Z", value);
		public bool IsFixedSize => false;
	}

	public class JavaList<T> : JavaList, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => ToLocalCollection (items);

		public T this [int index] { get => (T) Get (index, typeof (T)); set => Set (index, value, "set.(ILjava/lang/Object;)Ljava/lang/Object;"); }
		public int IndexOf (T item) => Find (item);
		public void Insert (int index, T item) => Set (index, item, "add.(ILjava/lang/Object;)V");
		public void Add (T item) => Call ("add.(Ljava/lang/Object;)Z", item);
		public bool Contains (T item) => Find (item) >= 0;
		public bool Remove (T item) => Call ("remove.(Ljava/lang/Object;)Z", item);
		public void CopyTo (T [] array, int index) { foreach (var o in this) array [index++] = o; }
		public new IEnumerator<T> GetEnumerator () => Items<T> ().GetEnumerator ();
	}

	public unsafe class JavaDictionary : Java.Lang.Object, IDictionary {
		internal static readonly JniPeerMembers map = new JniPeerMembers ("java/util/Map", typeof (JavaDictionary), true);

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary (handle, transfer);
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => JavaConvert.ToLocalJniHandle (dictionary);

		internal static IntPtr Copy (IDictionary d)
		{
			var r = JavaConvert.New ("java/util/LinkedHashMap");
			var self = new JavaConvert.Borrowed (r);
			foreach (DictionaryEntry e in d)
				Put (self, e.Key, e.Value);
			return r;
		}

		static void Put (IJavaPeerable self, object key, object value)
		{
			var k = JavaConvert.ToLocalJniHandle (key);
			var v = JavaConvert.ToLocalJniHandle (value);
			var a = stackalloc JniArgumentValue [2];
			a [0] = new JniArgumentValue (k);
			a [1] = new JniArgumentValue (v);
			Jni.DeleteLocalRef (map.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", self, a).Handle);
			Jni.DeleteLocalRef (k);
			Jni.DeleteLocalRef (v);
		}

		internal object Get (object key, Type type, string member = "get.(Ljava/lang/Object;)Ljava/lang/Object;")
		{
			var k = JavaConvert.ToLocalJniHandle (key);
			try {
				var a = new JniArgumentValue (k);
				return JavaConvert.FromJniHandle (map.InstanceMethods.InvokeVirtualObjectMethod (member, this, &a).Handle, JniHandleOwnership.TransferLocalRef, type);
			} finally {
				Jni.DeleteLocalRef (k);
			}
		}

		internal bool Has (object key)
		{
			var k = JavaConvert.ToLocalJniHandle (key);
			try {
				var a = new JniArgumentValue (k);
				return map.InstanceMethods.InvokeVirtualBooleanMethod ("containsKey.(Ljava/lang/Object;)Z", this, &a);
			} finally {
				Jni.DeleteLocalRef (k);
			}
		}

		internal void Put (object key, object value) => Put (this, key, value);
		internal JavaCollection Keys_ () => new JavaCollection (map.InstanceMethods.InvokeVirtualObjectMethod ("keySet.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public int Count => map.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
		public void Clear () => map.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public object this [object key] { get => Get (key, typeof (object)); set => Put (key, value); }
		public ICollection Keys => Keys_ ().Items<object> ().ToList ();
		public ICollection Values => Keys_ ().Items<object> ().Select (k => this [k]).ToList ();
		public void Add (object key, object value) => Put (key, value);
		public bool Contains (object key) => Has (key);
		public void Remove (object key) => Get (key, typeof (object), "remove.(Ljava/lang/Object;)Ljava/lang/Object;");
		public void CopyTo (Array array, int index) { foreach (DictionaryEntry e in this) array.SetValue (e, index++); }
		IDictionaryEnumerator IDictionary.GetEnumerator () => Keys_ ().Items<object> ().Select (k => new DictionaryEntry (k, this [k])).ToDictionary (e => e.Key, e => e.Value).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => ((IDictionary) this).GetEnumerator ();
	}

	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : JavaConvert.ToLocalJniHandle (dictionary as IDictionary ?? new Dictionary<K, V> (dictionary));

		public V this [K key] { get => Has (key) ? (V) Get (key, typeof (V)) : throw new KeyNotFoundException (key?.ToString ()); set => Put (key, value); }
		public new ICollection<K> Keys => Keys_ ().Items<K> ().ToList ();
		public new ICollection<V> Values => Keys.Select (k => this [k]).ToList ();
		public void Add (K key, V value) => Put (key, value);
		public void Add (KeyValuePair<K, V> item) => Put (item.Key, item.Value);
		public bool ContainsKey (K key) => Has (key);
		public bool Contains (KeyValuePair<K, V> item) => Has (item.Key) && Equals (this [item.Key], item.Value);
		public bool Remove (K key) { bool had = Has (key); base.Remove (key); return had; }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			bool had = Has (key);
			value = had ? (V) Get (key, typeof (V)) : default;
			return had;
		}
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var e in this) array [index++] = e; }
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Keys.Select (k => new KeyValuePair<K, V> (k, this [k])).ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>
	/// Unlike Mono.Android's JavaArray&lt;T&gt;, a class whose instances read and write through to
	/// the Java array, this stub returns a detached managed array, so writes to it never reach
	/// Java.
	/// </summary>
	public static class JavaArray<T> {
		// The Java array is copied into a managed one.
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T []) JNIEnv.GetArray (handle, transfer, typeof (T));
	}
}
