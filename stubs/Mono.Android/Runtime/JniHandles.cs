// Stand-in for the JVM's reference tables: a handle (IntPtr) names an entry that holds a class
// (System.Type), a resolved member (MethodBase, FieldInfo) or a "Java" object. It also keeps the
// managed peer of each "Java" object.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JniHandles
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> entries = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static long next;

		/// <summary>A new reference to target; IntPtr.Zero for null.</summary>
		public static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (++next);
				entries [handle] = target;
				return handle;
			}
		}

		/// <summary>What a handle names; null for IntPtr.Zero. A deleted handle throws, as JNI aborts.</summary>
		internal static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (entries.TryGetValue (handle, out var target))
					return target;
			}
			throw new InvalidOperationException ("JNI ERROR: use of deleted or invalid reference 0x" + handle.ToString ("x"));
		}

		internal static void Delete (IntPtr handle)
		{
			lock (gate)
				entries.Remove (handle);
		}

		internal static Java.Lang.Object PeerOf (object target)
		{
			lock (gate)
				return peers.TryGetValue (target, out var peer) ? peer : null;
		}

		internal static void SetPeer (object target, Java.Lang.Object peer)
		{
			lock (gate)
				peers [target] = peer;
		}

		internal static void RemovePeer (object target, Java.Lang.Object peer)
		{
			lock (gate) {
				if (peers.TryGetValue (target, out var current) && current == peer)
					peers.Remove (target);
			}
		}
	}
}
