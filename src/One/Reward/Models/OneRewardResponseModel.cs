/*
 * Binds Java's OneRewardResponseModel, the parsed answer of the rewards service. Config,
 * ExchangeRate, Obj and Status each call the matching Java getter and wrap the result in its
 * binding type. Program reads Config.Statuses and Status.StatusPoints from it. Each getter has its
 * own cached method ID and delegate, while all four share one class handle.
 */
using System;
using Android.Runtime;

namespace Com.Galsazo.One.Reward.Models {
	[Register ("com/galsazo/one/reward/models/OneRewardResponseModel", DoNotGenerateAcw = true)]
	public class OneRewardResponseModel : Java.Lang.Object {
		/// <summary>
		/// Each pair of cb_ and id_ fields starts empty and is filled on first use of its getter.
		/// </summary>
		internal static IntPtr java_class_handle;
		static Delegate cb_getConfig;
		static IntPtr id_getConfig;
		static Delegate cb_getExchangeRate;
		static IntPtr id_getExchangeRate;
		static Delegate cb_getObj;
		static IntPtr id_getObj;
		static Delegate cb_getStatus;
		static IntPtr id_getStatus;

		/// <summary>
		/// The runtime calls this to wrap a Java model it already holds.
		/// </summary>
		protected OneRewardResponseModel (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galsazo/one/reward/models/OneRewardResponseModel", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OneRewardResponseModel); }
		}

		/// <summary>
		/// The four Get...Handler methods follow one pattern: create the delegate once and return
		/// the cached copy. Each is named in its getter's Register attribute.
		/// </summary>
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Lets Java's getConfig reach a C# override; the result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<OneRewardResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Config);
		}

		public virtual OneRewardConfigModel Config {
			[Register ("getConfig", "()Lcom/galsazo/one/reward/models/OneRewardConfigModel;", "GetGetConfigHandler")]
			get {
				// IntPtr.Zero marks an ID not yet looked up.
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/galsazo/one/reward/models/OneRewardConfigModel;");

				IntPtr result;
				// A virtual call for an exact OneRewardResponseModel. For a subclass, a nonvirtual
				// call to the Java method, so an override that calls base does not recurse.
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getConfig);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfig", "()Lcom/galsazo/one/reward/models/OneRewardConfigModel;"));
				// TransferLocalRef gives the reference to the wrapper; a null config from Java
				// yields null.
				return Java.Lang.Object.GetObject<OneRewardConfigModel> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetExchangeRateHandler ()
		{
			if (cb_getExchangeRate == null)
				cb_getExchangeRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExchangeRate);
			return cb_getExchangeRate;
		}

		static IntPtr n_GetExchangeRate (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<OneRewardResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.ExchangeRate);
		}

		public virtual ExchangeRateModel ExchangeRate {
			[Register ("getExchangeRate", "()Lcom/galsazo/one/reward/models/ExchangeRateModel;", "GetGetExchangeRateHandler")]
			get {
				if (id_getExchangeRate == IntPtr.Zero)
					id_getExchangeRate = JNIEnv.GetMethodID (class_ref, "getExchangeRate", "()Lcom/galsazo/one/reward/models/ExchangeRateModel;");

				IntPtr result;
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getExchangeRate);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExchangeRate", "()Lcom/galsazo/one/reward/models/ExchangeRateModel;"));
				// Wrapped as ExchangeRateModel. Program reaches the exchange-rate helpers through
				// OneReward instead.
				return Java.Lang.Object.GetObject<ExchangeRateModel> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetObjHandler ()
		{
			if (cb_getObj == null)
				cb_getObj = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObj);
			return cb_getObj;
		}

		static IntPtr n_GetObj (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<OneRewardResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Obj);
		}

		public virtual Org.Json.JSONObject Obj {
			[Register ("getObj", "()Lorg/json/JSONObject;", "GetGetObjHandler")]
			get {
				if (id_getObj == IntPtr.Zero)
					id_getObj = JNIEnv.GetMethodID (class_ref, "getObj", "()Lorg/json/JSONObject;");

				IntPtr result;
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getObj);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObj", "()Lorg/json/JSONObject;"));
				// Obj is the JSON the model was built from, handed back as a JSONObject wrapper.
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<OneRewardResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Status);
		}

		public virtual StatusModel Status {
			[Register ("getStatus", "()Lcom/galsazo/one/reward/models/StatusModel;", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/galsazo/one/reward/models/StatusModel;");

				IntPtr result;
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getStatus);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Lcom/galsazo/one/reward/models/StatusModel;"));
				// The status wrapper; a null Java status yields null.
				return Java.Lang.Object.GetObject<StatusModel> (result, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
