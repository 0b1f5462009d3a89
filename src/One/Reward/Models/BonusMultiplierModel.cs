/*
 * Wraps the Java model BonusMultiplierModel, exposing a float multiplier, a JSONObject and an
 * ArrayList of PricePointModel items to managed code. The getters share one pattern: cache the
 * method ID, call directly when the object is exactly this type or nonvirtually through
 * ThresholdClass otherwise, then wrap the returned local reference. The handler and n_ pairs let
 * Java invoke overrides on managed subclasses, converting managed results back to JNI references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galsazo.One.Reward.Models {
	[Register ("com/galsazo/one/reward/models/BonusMultiplierModel", DoNotGenerateAcw = true)]
	public class BonusMultiplierModel : Java.Lang.Object {
		/// <summary>
		/// Filled by the FindClass call in class_ref and reused, so the class lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		static Delegate cb_getBonusMultiplier;
		static IntPtr id_getBonusMultiplier;
		static Delegate cb_getObj;
		static IntPtr id_getObj;
		static Delegate cb_getRates;
		static IntPtr id_getRates;

		protected BonusMultiplierModel (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galsazo/one/reward/models/BonusMultiplierModel", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BonusMultiplierModel); }
		}

		static Delegate GetGetBonusMultiplierHandler ()
		{
			// Delegate made once and cached; it adapts n_GetBonusMultiplier to the JNI calling
			// convention used for the registered Java method.
			if (cb_getBonusMultiplier == null)
				cb_getBonusMultiplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBonusMultiplier);
			return cb_getBonusMultiplier;
		}

		static float n_GetBonusMultiplier (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<BonusMultiplierModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.BonusMultiplier;
		}

		public virtual float BonusMultiplier {
			[Register ("getBonusMultiplier", "()F", "GetGetBonusMultiplierHandler")]
			get {
				if (id_getBonusMultiplier == IntPtr.Zero)
					id_getBonusMultiplier = JNIEnv.GetMethodID (class_ref, "getBonusMultiplier", "()F");

				// Direct call for plain instances; a subclass goes through the nonvirtual call
				// below, so the Java getter, not the managed override, supplies the float.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getBonusMultiplier);

				var methodId = JNIEnv.GetMethodID (ThresholdClass, "getBonusMultiplier", "()F");
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, methodId);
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
			var self = Java.Lang.Object.GetObject<BonusMultiplierModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the peer's JSONObject.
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
				// TransferLocalRef lets the wrapper take over the local reference returned by JNI,
				// so it is released rather than left to accumulate.
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRatesHandler ()
		{
			if (cb_getRates == null)
				cb_getRates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRates);
			return cb_getRates;
		}

		static IntPtr n_GetRates (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<BonusMultiplierModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list reference, so the Java caller receives a
			// Java object rather than a managed one.
			return JavaList<PricePointModel>.ToLocalJniHandle (self.Rates);
		}

		public virtual IList<PricePointModel> Rates {
			[Register ("getRates", "()Ljava/util/ArrayList;", "GetGetRatesHandler")]
			get {
				if (id_getRates == IntPtr.Zero)
					id_getRates = JNIEnv.GetMethodID (class_ref, "getRates", "()Ljava/util/ArrayList;");

				IntPtr result;
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getRates);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRates", "()Ljava/util/ArrayList;"));
				// FromJniHandle turns the returned ArrayList reference into an IList of
				// PricePointModel and takes ownership of the local reference.
				return JavaList<PricePointModel>.FromJniHandle (result, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
