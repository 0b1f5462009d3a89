/*
 * Wraps the Java model ExchangeRateModel, giving managed code its currency string, a long
 * expiration value, the source JSONObject, and two BonusMultiplierModel instances, one for reward
 * credits and one for status points. Each getter resolves the Java method ID once, picks a direct
 * or nonvirtual call by comparing GetType with ThresholdType, and converts the returned JNI value:
 * strings through JNIEnv.GetString, objects through GetObject. The handler and n_ methods run the
 * other way, letting Java call overrides on managed subclasses and turning their results back into
 * local references.
 */
using System;
using Android.Runtime;

namespace Com.Galsazo.One.Reward.Models {
	[Register ("com/galsazo/one/reward/models/ExchangeRateModel", DoNotGenerateAcw = true)]
	public class ExchangeRateModel : Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that class_ref fills on first use; every method ID lookup in
		/// this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		static Delegate cb_getCurrency;
		static IntPtr id_getCurrency;
		static Delegate cb_getExpiration;
		static IntPtr id_getExpiration;
		static Delegate cb_getObj;
		static IntPtr id_getObj;
		static Delegate cb_getRewardCredits;
		static IntPtr id_getRewardCredits;
		static Delegate cb_getStatusPoints;
		static IntPtr id_getStatusPoints;

		protected ExchangeRateModel (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass resolves the class by its JNI name and stores the reference in
		/// java_class_handle for reuse.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galsazo/one/reward/models/ExchangeRateModel", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ExchangeRateModel); }
		}

		static Delegate GetGetCurrencyHandler ()
		{
			if (cb_getCurrency == null)
				cb_getCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrency);
			return cb_getCurrency;
		}

		static IntPtr n_GetCurrency (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ExchangeRateModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed result and returns it as a local
			// reference for the Java caller.
			return JNIEnv.NewString (self.Currency);
		}

		public virtual string Currency {
			[Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler")]
			get {
				if (id_getCurrency == IntPtr.Zero)
					id_getCurrency = JNIEnv.GetMethodID (class_ref, "getCurrency", "()Ljava/lang/String;");

				IntPtr result;
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getCurrency);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrency", "()Ljava/lang/String;"));
				// GetString reads the Java string into a managed string and, because
				// TransferLocalRef passes ownership, releases the local reference.
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetExpirationHandler ()
		{
			if (cb_getExpiration == null)
				cb_getExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpiration);
			return cb_getExpiration;
		}

		static long n_GetExpiration (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ExchangeRateModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Expiration;
		}

		/// <summary>
		/// Passes the Java long through unchanged; no conversion to a date or time type happens
		/// here.
		/// </summary>
		public virtual long Expiration {
			[Register ("getExpiration", "()J", "GetGetExpirationHandler")]
			get {
				if (id_getExpiration == IntPtr.Zero)
					id_getExpiration = JNIEnv.GetMethodID (class_ref, "getExpiration", "()J");

				// Primitive results need no reference handling, so the value is returned straight
				// from the call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getExpiration);

				var methodId = JNIEnv.GetMethodID (ThresholdClass, "getExpiration", "()J");
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, methodId);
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
			var self = Java.Lang.Object.GetObject<ExchangeRateModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Obj);
		}

		public virtual Org.Json.JSONObject Obj {
			[Register ("getObj", "()Lorg/json/JSONObject;", "GetGetObjHandler")]
			get {
				if (id_getObj == IntPtr.Zero)
					id_getObj = JNIEnv.GetMethodID (class_ref, "getObj", "()Lorg/json/JSONObject;");

				IntPtr result;
				// Subclass instances take the else branch, which looks up the method ID on every
				// call instead of using the cached id_getObj.
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getObj);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObj", "()Lorg/json/JSONObject;"));
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRewardCreditsHandler ()
		{
			if (cb_getRewardCredits == null)
				cb_getRewardCredits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardCredits);
			return cb_getRewardCredits;
		}

		static IntPtr n_GetRewardCredits (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ExchangeRateModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the managed
			// BonusMultiplierModel.
			return JNIEnv.ToLocalJniHandle (self.RewardCredits);
		}

		public virtual BonusMultiplierModel RewardCredits {
			[Register ("getRewardCredits", "()Lcom/galsazo/one/reward/models/BonusMultiplierModel;", "GetGetRewardCreditsHandler")]
			get {
				if (id_getRewardCredits == IntPtr.Zero)
					id_getRewardCredits = JNIEnv.GetMethodID (class_ref, "getRewardCredits", "()Lcom/galsazo/one/reward/models/BonusMultiplierModel;");

				IntPtr result;
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getRewardCredits);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardCredits", "()Lcom/galsazo/one/reward/models/BonusMultiplierModel;"));
				// GetObject returns the existing managed peer for this Java object if one is
				// registered, otherwise builds a BonusMultiplierModel through its protected
				// (IntPtr, JniHandleOwnership) constructor.
				return Java.Lang.Object.GetObject<BonusMultiplierModel> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStatusPointsHandler ()
		{
			// Lazily created and kept in a static field, so a single delegate serves every
			// instance.
			if (cb_getStatusPoints == null)
				cb_getStatusPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusPoints);
			return cb_getStatusPoints;
		}

		static IntPtr n_GetStatusPoints (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ExchangeRateModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.StatusPoints);
		}

		public virtual BonusMultiplierModel StatusPoints {
			[Register ("getStatusPoints", "()Lcom/galsazo/one/reward/models/BonusMultiplierModel;", "GetGetStatusPointsHandler")]
			get {
				if (id_getStatusPoints == IntPtr.Zero)
					id_getStatusPoints = JNIEnv.GetMethodID (class_ref, "getStatusPoints", "()Lcom/galsazo/one/reward/models/BonusMultiplierModel;");

				IntPtr result;
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getStatusPoints);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusPoints", "()Lcom/galsazo/one/reward/models/BonusMultiplierModel;"));
				// Same conversion as RewardCredits; the two getters differ only in the Java method
				// they call.
				return Java.Lang.Object.GetObject<BonusMultiplierModel> (result, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
