/*
 * Wraps the Java class ExchangeRate so managed code can ask whether the rate has expired and
 * convert a float amount into reward credits or status points. Each member caches a JNI method ID
 * on first use. It then calls the Java method directly for plain instances, or nonvirtually for
 * managed subclasses, so that the Java implementation runs instead of re-entering the override.
 * The static Get...Handler and n_ methods form the reverse path: when Java calls one of these
 * methods on a managed subclass, the handler's delegate routes the call to the peer's virtual
 * member.
 */
using System;
using Android.Runtime;

namespace Com.Galsazo.One.Reward {
	[Register ("com/galsazo/one/reward/ExchangeRate", DoNotGenerateAcw = true)]
	public partial class ExchangeRate : Java.Lang.Object {
		/// <summary>
		/// Mirrors the Java constant TAG; being a const, its value is copied into callers at build
		/// time rather than read from Java.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = "com.galsazo.one.reward.ExchangeRates";

		/// <summary>
		/// Global reference to the Java class, filled on the first class_ref read and reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_galsazo_one_reward_OneReward_;
		static Delegate cb_isExchangeRateExpired;
		static IntPtr id_isExchangeRateExpired;
		static Delegate cb_getRewardCreditsForAmount_F;
		static IntPtr id_getRewardCreditsForAmount_F;
		static Delegate cb_getStatusPointsForAmount_F;
		static IntPtr id_getStatusPointsForAmount_F;

		protected ExchangeRate (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galsazo/one/reward/ExchangeRate", ref java_class_handle); }
		}

		/// <summary>
		/// Used with ThresholdType to decide whether the instance is exactly this wrapper type; a
		/// subclass then calls the Java method nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ExchangeRate); }
		}

		static Delegate GetIsExchangeRateExpiredHandler ()
		{
			// Creates the delegate only once; later requests for the handler reuse the cached
			// instance.
			if (cb_isExchangeRateExpired == null)
				cb_isExchangeRateExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExchangeRateExpired);
			return cb_isExchangeRateExpired;
		}

		static bool n_IsExchangeRateExpired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the call finds or
			// creates the managed peer without taking ownership.
			var self = Java.Lang.Object.GetObject<ExchangeRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsExchangeRateExpired;
		}

		public virtual bool IsExchangeRateExpired {
			[Register ("isExchangeRateExpired", "()Z", "GetIsExchangeRateExpiredHandler")]
			get {
				if (id_isExchangeRateExpired == IntPtr.Zero)
					id_isExchangeRateExpired = JNIEnv.GetMethodID (class_ref, "isExchangeRateExpired", "()Z");

				// For a managed subclass, a virtual call would dispatch back into its override and
				// recurse, so the fallback looks up the ID on ThresholdClass each time and calls
				// nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExchangeRateExpired);

				var methodId = JNIEnv.GetMethodID (ThresholdClass, "isExchangeRateExpired", "()Z");
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, methodId);
			}
		}

		static Delegate GetGetRewardCreditsForAmount_FHandler ()
		{
			if (cb_getRewardCreditsForAmount_F == null)
				cb_getRewardCreditsForAmount_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, int>) n_GetRewardCreditsForAmount_F);
			return cb_getRewardCreditsForAmount_F;
		}

		static int n_GetRewardCreditsForAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var self = Java.Lang.Object.GetObject<ExchangeRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.GetRewardCreditsForAmount (p0);
		}

		[Register ("getRewardCreditsForAmount", "(F)I", "GetGetRewardCreditsForAmount_FHandler")]
		public virtual unsafe int GetRewardCreditsForAmount (float p0)
		{
			if (id_getRewardCreditsForAmount_F == IntPtr.Zero)
				id_getRewardCreditsForAmount_F = JNIEnv.GetMethodID (class_ref, "getRewardCreditsForAmount", "(F)I");
			// The single float argument lives on the stack and is valid only for the duration of
			// the JNI call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getRewardCreditsForAmount_F, __args);

			var methodId = JNIEnv.GetMethodID (ThresholdClass, "getRewardCreditsForAmount", "(F)I");
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, methodId, __args);
		}

		static Delegate GetGetStatusPointsForAmount_FHandler ()
		{
			if (cb_getStatusPointsForAmount_F == null)
				cb_getStatusPointsForAmount_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, int>) n_GetStatusPointsForAmount_F);
			return cb_getStatusPointsForAmount_F;
		}

		static int n_GetStatusPointsForAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var self = Java.Lang.Object.GetObject<ExchangeRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.GetStatusPointsForAmount (p0);
		}

		[Register ("getStatusPointsForAmount", "(F)I", "GetGetStatusPointsForAmount_FHandler")]
		public virtual unsafe int GetStatusPointsForAmount (float p0)
		{
			if (id_getStatusPointsForAmount_F == IntPtr.Zero)
				id_getStatusPointsForAmount_F = JNIEnv.GetMethodID (class_ref, "getStatusPointsForAmount", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getStatusPointsForAmount_F, __args);

			var methodId = JNIEnv.GetMethodID (ThresholdClass, "getStatusPointsForAmount", "(F)I");
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, methodId, __args);
		}
	}
}
