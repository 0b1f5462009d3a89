// Stand-in for Android.Runtime.JavaList<T>: a managed view of a "Java" java.util.List, read
// through JNI (size, get); the elements come back as their bound managed types.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	/// <summary>
	/// Reads a list handle as a read-only IList&lt;T&gt; through its size and get methods;
	/// Android's JavaList&lt;T&gt; writes through to the Java list, but here IsReadOnly is true and
	/// every mutating member, the indexer's setter too, throws NotSupportedException.
	/// </summary>
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		static IntPtr id_size;
		static IntPtr id_get;

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList<T> list)
				return JNIEnv.NewGlobalRef (list.Handle);
			var array = new java.util.ArrayList ();
			foreach (var item in items)
				array.Add (JniHandles.Target (((IJavaObject) item).Handle));
			return JniHandles.NewRef (array);
		}

		IntPtr Id (ref IntPtr id, string name, string signature)
		{
			if (id == IntPtr.Zero) {
				var jclass = JNIEnv.GetObjectClass (Handle);
				id = JNIEnv.GetMethodID (jclass, name, signature);
				JNIEnv.DeleteLocalRef (jclass);
			}
			return id;
		}

		public int Count => JNIEnv.CallIntMethod (Handle, Id (ref id_size, "size", "()I"));

		public bool IsReadOnly => true;

		public unsafe T this [int index] {
			get {
				if (index < 0 || index >= Count)
					throw new ArgumentOutOfRangeException (nameof (index));
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (index);
				var element = JNIEnv.CallObjectMethod (Handle, Id (ref id_get, "get", "(I)Ljava/lang/Object;"), args);
				return (T) (object) GetObject (element, JniHandleOwnership.TransferLocalRef, typeof (T));
			}
			set => throw new NotSupportedException ();
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int n = 0; n < Count; n++)
				yield return this [n];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public int IndexOf (T item)
		{
			for (int n = 0; n < Count; n++)
				if (EqualityComparer<T>.Default.Equals (this [n], item))
					return n;
			return -1;
		}

		public bool Contains (T item) => IndexOf (item) >= 0;

		public void CopyTo (T[] array, int arrayIndex)
		{
			foreach (var item in this)
				array [arrayIndex++] = item;
		}

		public void Add (T item) => throw new NotSupportedException ();
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
	}
}
