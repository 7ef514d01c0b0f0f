// Stand-in for the host runtime: C# collection views of Java collections (each call goes to the Java
// object), and the way back: ToLocalJniHandle builds a Java collection from a managed one.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	static unsafe class Views
	{
		internal static readonly JniPeerMembers List = new JniPeerMembers ("java/util/List", typeof (JavaList));
		internal static readonly JniPeerMembers Map = new JniPeerMembers ("java/util/Map", typeof (JavaDictionary));
		internal static readonly JniPeerMembers Collection = new JniPeerMembers ("java/util/Collection", typeof (JavaCollection));

		internal static IntPtr New (string jniClass)
		{
			var c = Jni.FindClass (jniClass);
			try {
				var o = Jni.AllocObject (c);
				Jni.Call (Jni.Void, o, c, Jni.GetMethodID (c, "<init>", "()V", false), false, null);
				return o;
			} finally {
				Jni.DeleteLocalRef (c);
			}
		}

		internal static object Call (JniPeerMembers m, string member, IJavaObject self, Type result, params object [] args)
		{
			var values = stackalloc JniArgumentValue [args.Length];
			var locals = new IntPtr [args.Length];
			try {
				// Parameters are "I" (an index) or "Ljava/lang/Object;" (an item).
				var sig = member.Substring (member.IndexOf ('(') + 1);
				for (int i = 0, p = 0; i < args.Length; i++, p = sig.IndexOf (sig [p] == 'I' ? 'I' : ';', p) + 1)
					values [i] = sig [p] == 'I' ? new JniArgumentValue ((int) args [i]) : new JniArgumentValue (locals [i] = JavaConvert.ToLocal (args [i]));
				var ret = member.Substring (member.IndexOf (')') + 1);
				switch (ret [0]) {
				case 'V': m.InstanceMethods.InvokeVirtualVoidMethod (member, self, values); return null;
				case 'Z': return m.InstanceMethods.InvokeVirtualBooleanMethod (member, self, values);
				case 'I': return m.InstanceMethods.InvokeVirtualInt32Method (member, self, values);
				default:
					var r = m.InstanceMethods.InvokeVirtualObjectMethod (member, self, values);
					return JavaConvert.FromLocal (r.Handle, JniHandleOwnership.TransferLocalRef, result);
				}
			} finally {
				foreach (var l in locals)
					Jni.DeleteLocalRef (l);
			}
		}

		// A new local reference to the Java collection of `items`: its own if it is a peer, else a new Java
		// collection (class `jniClass`) filled with the managed items.
		internal static IntPtr Build (string jniClass, IEnumerable items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject o)
				return Jni.NewLocalRef (o.Handle);
			var c = New (jniClass);
			var add = Collection.JniPeerType.MethodId ("add.(Ljava/lang/Object;)Z", false);
			foreach (var item in items) {
				var a = new JniArgumentValue (JavaConvert.ToLocal (item));
				try {
					Jni.Call (Jni.Boolean, c, IntPtr.Zero, add, false, &a);
				} finally {
					Jni.DeleteLocalRef (a.l);
				}
			}
			return c;
		}

		internal static T Wrap<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Peers.Peek (handle) is T existing) {
				JNIEnv.DeleteRef (handle, transfer);
				return existing;
			}
			return (T) Peers.Create (typeof (T), handle, transfer);
		}
	}

	// A java.util.Collection as an ICollection.
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public class JavaCollection : Java.Lang.Object, ICollection
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal virtual Type ElementType => typeof (object);

		public int Count => (int) Views.Call (Views.Collection, "size.()I", this, null);
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		internal object [] ToArray () => (object []) Views.Call (Views.Collection, "toArray.()[Ljava/lang/Object;", this, typeof (object []));

		public void CopyTo (Array array, int index) => ToArray ().CopyTo (array, index);
		public IEnumerator GetEnumerator () => ToArray ().GetEnumerator ();

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Views.Wrap<JavaCollection> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection items) => Views.Build ("java/util/ArrayList", items);
	}

	// A java.util.Set as an ICollection.
	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class JavaSet : JavaCollection
	{
		/// <summary>
		/// Mono.Android's JavaSet also has a parameterless constructor that makes a new
		/// java.util.HashSet and one that fills a new set from an IEnumerable; this stub can only
		/// wrap a handle it is given.
		/// </summary>
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Views.Wrap<JavaSet> (handle, transfer);

		public static new IntPtr ToLocalJniHandle (ICollection items) => Views.Build ("java/util/HashSet", items);
	}

	// A java.util.List as an IList.
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList () : base (Views.New ("java/util/ArrayList"), JniHandleOwnership.TransferLocalRef) { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public JavaList (IEnumerable items) : this ()
		{
			foreach (var item in items)
				Add (item);
		}

		internal virtual Type ElementType => typeof (object);

		internal object Get (int index) => Views.Call (Views.List, "get.(I)Ljava/lang/Object;", this, ElementType, index);

		public object this [int index] {
			get => Get (index);
			set => Views.Call (Views.List, "set.(ILjava/lang/Object;)Ljava/lang/Object;", this, typeof (object), index, value);
		}

		public int Count => (int) Views.Call (Views.List, "size.()I", this, null);
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public int Add (object item)
		{
			Views.Call (Views.List, "add.(Ljava/lang/Object;)Z", this, null, item);
			return Count - 1;
		}

		public void Clear () => Views.Call (Views.List, "clear.()V", this, null);
		public bool Contains (object item) => (bool) Views.Call (Views.List, "contains.(Ljava/lang/Object;)Z", this, null, item);
		public int IndexOf (object item) => (int) Views.Call (Views.List, "indexOf.(Ljava/lang/Object;)I", this, null, item);
		public void Insert (int index, object item) => Views.Call (Views.List, "add.(ILjava/lang/Object;)V", this, null, index, item);

		public void Remove (object item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				RemoveAt (i);
		}

		public void RemoveAt (int index) => Views.Call (Views.List, "remove.(I)Ljava/lang/Object;", this, typeof (object), index);

		public void CopyTo (Array array, int index)
		{
			for (int i = 0, n = Count; i < n; i++)
				array.SetValue (Get (i), index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0, n = Count; i < n; i++)
				yield return Get (i);
		}

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Views.Wrap<JavaList> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList items) => Views.Build ("java/util/ArrayList", items);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		/// <summary>
		/// Mono.Android's JavaList&lt;T&gt; also has a parameterless constructor and one taking
		/// IEnumerable&lt;T&gt;, both making a new java.util.ArrayList; this stub has only the
		/// handle constructor, so a new generic list cannot be made from C# here.
		/// </summary>
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal override Type ElementType => typeof (T);

		public new T this [int index] {
			get => (T) Get (index);
			set => base [index] = value;
		}

		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				RemoveAt (i);
			return i >= 0;
		}

		public void CopyTo (T [] array, int index) => base.CopyTo (array, index);

		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0, n = Count; i < n; i++)
				yield return (T) Get (i);
		}

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Views.Wrap<JavaList<T>> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items) => Views.Build ("java/util/ArrayList", items);
	}

	// A java.util.Map as an IDictionary.
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		/// <summary>
		/// Mono.Android's JavaDictionary also has a parameterless constructor that makes a new
		/// java.util.HashMap and one that copies an IDictionary; this stub can only wrap an
		/// existing handle. ToLocalJniHandle below builds a new map through Views.New instead.
		/// </summary>
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public object this [object key] {
			get => Views.Call (Views.Map, "get.(Ljava/lang/Object;)Ljava/lang/Object;", this, typeof (object), key);
			set => Views.Call (Views.Map, "put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", this, typeof (object), key, value);
		}

		public int Count => (int) Views.Call (Views.Map, "size.()I", this, null);
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public ICollection Keys => (ICollection) Views.Call (Views.Map, "keySet.()Ljava/util/Set;", this, typeof (JavaSet));
		public ICollection Values => (ICollection) Views.Call (Views.Map, "values.()Ljava/util/Collection;", this, typeof (JavaCollection));

		public void Add (object key, object value)
		{
			if (Contains (key))
				throw new ArgumentException ("An item with the same key has already been added.");
			this [key] = value;
		}

		public void Clear () => Views.Call (Views.Map, "clear.()V", this, null);
		public bool Contains (object key) => (bool) Views.Call (Views.Map, "containsKey.(Ljava/lang/Object;)Z", this, null, key);
		public void Remove (object key) => Views.Call (Views.Map, "remove.(Ljava/lang/Object;)Ljava/lang/Object;", this, typeof (object), key);

		public void CopyTo (Array array, int index)
		{
			foreach (DictionaryEntry e in this)
				array.SetValue (e, index++);
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public IDictionaryEnumerator GetEnumerator ()
		{
			var list = new List<DictionaryEntry> ();
			foreach (var key in ((JavaCollection) Keys).ToArray ())
				list.Add (new DictionaryEntry (key, this [key]));
			return new Enumerator (list);
		}

		sealed class Enumerator : IDictionaryEnumerator
		{
			readonly List<DictionaryEntry> items;
			int i = -1;
			public Enumerator (List<DictionaryEntry> items) { this.items = items; }
			public DictionaryEntry Entry => items [i];
			public object Key => Entry.Key;
			public object Value => Entry.Value;
			public object Current => Entry;
			public bool MoveNext () => ++i < items.Count;
			public void Reset () => i = -1;
		}

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Views.Wrap<JavaDictionary> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject o)
				return Jni.NewLocalRef (o.Handle);
			var map = Views.New ("java/util/HashMap");
			var d = new JavaDictionary (map, JniHandleOwnership.DoNotTransfer);
			foreach (DictionaryEntry e in items)
				d [e.Key] = e.Value;
			d.Dispose ();
			return map;
		}
	}
}
