/*
 * Binds Java's AppRewards class and exposes only getObj, as Obj, which returns the object's JSON.
 * The class and method are looked up once and cached, and the result comes back through JNI as a
 * JSONObject wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Galsazo.One.Reward {
	[Register ("com/galsazo/one/reward/AppRewards", DoNotGenerateAcw = true)]
	public class AppRewards : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		static Delegate cb_getObj;
		static IntPtr id_getObj;

		protected AppRewards (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galsazo/one/reward/AppRewards", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AppRewards); }
		}

		static Delegate GetGetObjHandler ()
		{
			if (cb_getObj == null)
				cb_getObj = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObj);
			return cb_getObj;
		}

		static IntPtr n_GetObj (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<AppRewards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Obj);
		}

		public virtual Org.Json.JSONObject Obj {
			[Register ("getObj", "()Lorg/json/JSONObject;", "GetGetObjHandler")]
			get {
				if (id_getObj == IntPtr.Zero)
					id_getObj = JNIEnv.GetMethodID (class_ref, "getObj", "()Lorg/json/JSONObject;");

				IntPtr result;
				// For a C# subclass, the nonvirtual call avoids dispatching back into its own
				// override.
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getObj);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObj", "()Lorg/json/JSONObject;"));
				// The wrapper takes the local reference; a null Java result gives null.
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (result, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
