// Stand-in for Java.Lang.Object of the Android runtime for C#: a managed peer that keeps the
// handle of its "Java" object, and the peer table that GetObject reads.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		IntPtr handle;

		/// <summary>An app's own class gets a "Java" peer: for a bound Java interface it implements,
		/// one that calls back through the interface's Register connectors, else a plain object.</summary>
		public Object ()
		{
			var bound = GetType ().GetInterfaces ().FirstOrDefault (i => i.GetCustomAttribute<RegisterAttribute> () != null);
			object peer = bound == null ? new object () : PeerProxy.Create (JNIEnv.FindType (bound.GetCustomAttribute<RegisterAttribute> ().Name), this);
			SetHandle (JniHandles.NewRef (peer), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Takes the handle over (TransferLocalRef) or keeps a reference of its own.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
			JniHandles.SetPeer (JniHandles.Target (handle), this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The same managed peer for the same "Java" object; otherwise a new one of the bound
		/// type named by [Register], or for an interface its Invoker.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) (object) GetObject (handle, transfer, typeof (T));
		}

		internal static Object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = JniHandles.Target (handle);
			var peer = JniHandles.PeerOf (target);
			if (peer == null) {
				var peerType = type.IsInterface ? InvokerOf (type) : Java.Interop.TypeManager.GetManagedType (target.GetType (), type);
				peer = (Object) Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
						null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return peer;
		}

		static Type InvokerOf (Type type)
		{
			return type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
		}

		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			var jclass = JNIEnv.GetObjectClass (handle);
			var id = JNIEnv.GetMethodID (jclass, "toString", "()Ljava/lang/String;");
			JNIEnv.DeleteLocalRef (jclass);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JniHandles.RemovePeer (JniHandles.Target (handle), this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	/// <summary>The "Java" object of a managed class that implements a bound Java interface: each
	/// call goes, as on Android, through the connector in the managed method's [Register] to the
	/// Invoker's n_ method, with the arguments as handles.</summary>
	public class PeerProxy : DispatchProxy
	{
		Object managed;

		internal static object Create (Type javaInterface, Object managed)
		{
			var proxy = DispatchProxy.Create (javaInterface, typeof (PeerProxy));
			((PeerProxy) proxy).managed = managed;
			return proxy;
		}

		protected override object Invoke (MethodInfo targetMethod, object[] args)
		{
			var register = managed.GetType ().GetInterfaces ()
				.SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.First (r => r != null && r.Name == targetMethod.Name && r.Signature == JNIEnv.Signature (targetMethod));
			string[] connector = register.Connector.Split (':');
			var invoker = Type.GetType (connector [1], true);
			var handler = (Delegate) invoker.GetMethod (connector [0], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke (null, null);
			var values = new object [args.Length + 2];
			values [0] = IntPtr.Zero;
			values [1] = JniHandles.NewRef (this);
			for (int n = 0; n < args.Length; n++)
				values [n + 2] = JniHandles.NewRef (args [n]);
			try {
				return handler.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var value in values.Skip (1))
					if (value is IntPtr reference)
						JNIEnv.DeleteLocalRef (reference);
			}
		}
	}
}
