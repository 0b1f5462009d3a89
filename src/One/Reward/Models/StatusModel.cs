/*
 * Lets C# code read a Java status object through JNI: three long timestamps or durations, four int
 * ids and point counts, a JSON object, two strings and a boolean. Each property getter caches its
 * JNI method ID on first use and then calls the Java getter on the wrapped handle. It calls
 * virtually when the runtime type is exactly this class, and otherwise nonvirtually against this
 * class's Java implementation. The Get…Handler methods and n_… callbacks handle the other
 * direction: when Java calls one of these getters on a managed subclass, the call is routed
 * through a cached delegate to the C# property. Instances come only from the protected handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models {
	/// <summary>
	/// Maps this type to the named Java class. DoNotGenerateAcw=true means no Java wrapper class is
	/// produced for it, so the Java class must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/StatusModel", DoNotGenerateAcw=true)]
	public class StatusModel : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in through the ref argument. It is
		/// shared by every instance and every getter.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor_Lorg_json_JSONObject_Ljava_lang_Boolean_;

		/// <summary>
		/// The class reference that every method-ID lookup and nonvirtual call uses. After the
		/// first call, the cached java_class_handle is returned instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galsazo/one/reward/models/StatusModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare the runtime type with ThresholdType. When they differ, they use
		/// ThresholdClass to call this class's Java method nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matches GetType() only for direct instances of StatusModel. Any managed subclass takes
		/// the nonvirtual branch in the getters.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StatusModel); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over javaReference or leaves it to the caller.
		/// </summary>
		protected StatusModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays IntPtr.Zero until the first read of LastStatusChangeTime, then keeps the method ID
		/// for later reads.
		/// </summary>
		static IntPtr id_getLastStatusChangeTime;
		/// <summary>
		/// The "()J" signature means the Java getter takes no arguments and returns a 64-bit long.
		/// No unit or epoch is set here.
		/// </summary>
		public virtual unsafe long LastStatusChangeTime {
			[Register ("getLastStatusChangeTime", "()J", "GetGetLastStatusChangeTimeHandler")]
			get {
				// The lookup runs against class_ref, so the first read also resolves the class
				// reference if nothing has done so yet.
				if (id_getLastStatusChangeTime == IntPtr.Zero)
					id_getLastStatusChangeTime = JNIEnv.GetMethodID (class_ref, "getLastStatusChangeTime", "()J");
				try {

					// For a managed subclass, a plain virtual call could dispatch back into the
					// subclass override and loop. The nonvirtual call runs this class's Java body
					// instead. Its method ID is looked up on every call and is not cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getLastStatusChangeTime);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastStatusChangeTime", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getObj, filled on first read of Obj.
		/// </summary>
		static IntPtr id_getObj;
		/// <summary>
		/// Returns a managed wrapper around the Java JSONObject. A null result from Java comes back
		/// as null.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject Obj {
			[Register ("getObj", "()Lorg/json/JSONObject;", "GetGetObjHandler")]
			get {
				if (id_getObj == IntPtr.Zero)
					id_getObj = JNIEnv.GetMethodID (class_ref, "getObj", "()Lorg/json/JSONObject;");
				try {

					// TransferLocalRef lets the returned wrapper take ownership of the local
					// reference from the call, so the caller does not delete it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getObj), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObj", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getStatusExpiration, set on first read.
		/// </summary>
		static IntPtr id_getStatusExpiration;
		/// <summary>
		/// Returns a long as-is from Java; no conversion to a DateTime or TimeSpan is done here.
		/// </summary>
		public virtual unsafe long StatusExpiration {
			[Register ("getStatusExpiration", "()J", "GetGetStatusExpirationHandler")]
			get {
				if (id_getStatusExpiration == IntPtr.Zero)
					id_getStatusExpiration = JNIEnv.GetMethodID (class_ref, "getStatusExpiration", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getStatusExpiration);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusExpiration", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getStatusId, set on first read.
		/// </summary>
		static IntPtr id_getStatusId;
		/// <summary>
		/// Returns the Java int "()I" as a C# int; no range check is applied.
		/// </summary>
		public virtual unsafe int StatusId {
			[Register ("getStatusId", "()I", "GetGetStatusIdHandler")]
			get {
				if (id_getStatusId == IntPtr.Zero)
					id_getStatusId = JNIEnv.GetMethodID (class_ref, "getStatusId", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStatusId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusId", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getStatusIdPostExpiration, set on first read.
		/// </summary>
		static IntPtr id_getStatusIdPostExpiration;
		public virtual unsafe int StatusIdPostExpiration {
			[Register ("getStatusIdPostExpiration", "()I", "GetGetStatusIdPostExpirationHandler")]
			get {
				if (id_getStatusIdPostExpiration == IntPtr.Zero)
					id_getStatusIdPostExpiration = JNIEnv.GetMethodID (class_ref, "getStatusIdPostExpiration", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStatusIdPostExpiration);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusIdPostExpiration", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getStatusPoints, set on first read.
		/// </summary>
		static IntPtr id_getStatusPoints;
		public virtual unsafe int StatusPoints {
			[Register ("getStatusPoints", "()I", "GetGetStatusPointsHandler")]
			get {
				if (id_getStatusPoints == IntPtr.Zero)
					id_getStatusPoints = JNIEnv.GetMethodID (class_ref, "getStatusPoints", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStatusPoints);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusPoints", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getStatusPointsExpiration, set on first read.
		/// </summary>
		static IntPtr id_getStatusPointsExpiration;
		/// <summary>
		/// Like StatusExpiration, this passes through a raw Java long.
		/// </summary>
		public virtual unsafe long StatusPointsExpiration {
			[Register ("getStatusPointsExpiration", "()J", "GetGetStatusPointsExpirationHandler")]
			get {
				if (id_getStatusPointsExpiration == IntPtr.Zero)
					id_getStatusPointsExpiration = JNIEnv.GetMethodID (class_ref, "getStatusPointsExpiration", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getStatusPointsExpiration);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusPointsExpiration", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getStatusPointsInCurrentYear, set on first read.
		/// </summary>
		static IntPtr id_getStatusPointsInCurrentYear;
		public virtual unsafe int StatusPointsInCurrentYear {
			[Register ("getStatusPointsInCurrentYear", "()I", "GetGetStatusPointsInCurrentYearHandler")]
			get {
				if (id_getStatusPointsInCurrentYear == IntPtr.Zero)
					id_getStatusPointsInCurrentYear = JNIEnv.GetMethodID (class_ref, "getStatusPointsInCurrentYear", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStatusPointsInCurrentYear);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusPointsInCurrentYear", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getStatusPointsUntilStatusUp, set on first read.
		/// </summary>
		static IntPtr id_getStatusPointsUntilStatusUp;
		public virtual unsafe int StatusPointsUntilStatusUp {
			[Register ("getStatusPointsUntilStatusUp", "()I", "GetGetStatusPointsUntilStatusUpHandler")]
			get {
				if (id_getStatusPointsUntilStatusUp == IntPtr.Zero)
					id_getStatusPointsUntilStatusUp = JNIEnv.GetMethodID (class_ref, "getStatusPointsUntilStatusUp", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStatusPointsUntilStatusUp);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusPointsUntilStatusUp", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getTrAccountId, set on first read.
		/// </summary>
		static IntPtr id_getTrAccountId;
		/// <summary>
		/// JNIEnv.GetString converts the returned java.lang.String to a C# string and releases the
		/// local reference. A null Java string gives null.
		/// </summary>
		public virtual unsafe string TrAccountId {
			[Register ("getTrAccountId", "()Ljava/lang/String;", "GetGetTrAccountIdHandler")]
			get {
				if (id_getTrAccountId == IntPtr.Zero)
					id_getTrAccountId = JNIEnv.GetMethodID (class_ref, "getTrAccountId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrAccountId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrAccountId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getTrEnabled, set on first read.
		/// </summary>
		static IntPtr id_getTrEnabled;
		/// <summary>
		/// CallBooleanMethod turns the JNI jboolean into a C# bool.
		/// </summary>
		public virtual unsafe bool TrEnabled {
			[Register ("getTrEnabled", "()Z", "GetGetTrEnabledHandler")]
			get {
				if (id_getTrEnabled == IntPtr.Zero)
					id_getTrEnabled = JNIEnv.GetMethodID (class_ref, "getTrEnabled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getTrEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getTrNumber, set on first read.
		/// </summary>
		static IntPtr id_getTrNumber;
		public virtual unsafe string TrNumber {
			[Register ("getTrNumber", "()Ljava/lang/String;", "GetGetTrNumberHandler")]
			get {
				if (id_getTrNumber == IntPtr.Zero)
					id_getTrNumber = JNIEnv.GetMethodID (class_ref, "getTrNumber", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrNumber), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getLastStatusChangeTime on a managed subclass.
		/// Keeping it in a static field means it is built once and not collected while native code
		/// holds it.
		/// </summary>
		static Delegate cb_getLastStatusChangeTime;
		/// <summary>
		/// Named by the third argument of the Register attribute on LastStatusChangeTime. The
		/// runtime calls it when it binds native methods for a subclass.
		/// </summary>
		static Delegate GetGetLastStatusChangeTimeHandler ()
		{
			if (cb_getLastStatusChangeTime == null)
				cb_getLastStatusChangeTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastStatusChangeTime);
			return cb_getLastStatusChangeTime;
		}

		/// <summary>
		/// Gets the managed object for the Java this pointer, then reads the virtual property, so a
		/// subclass override runs. DoNotTransfer is used because the reference belongs to the Java
		/// caller.
		/// </summary>
		static long n_GetLastStatusChangeTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastStatusChangeTime;
		}

		/// <summary>
		/// Cached delegate that lets Java call getObj on a managed subclass.
		/// </summary>
		static Delegate cb_getObj;
		static Delegate GetGetObjHandler ()
		{
			if (cb_getObj == null)
				cb_getObj = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObj);
			return cb_getObj;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the JSONObject, or a zero handle
		/// when Obj is null.
		/// </summary>
		static IntPtr n_GetObj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Obj);
		}

		/// <summary>
		/// Cached delegate for getStatusExpiration callbacks from Java.
		/// </summary>
		static Delegate cb_getStatusExpiration;
		static Delegate GetGetStatusExpirationHandler ()
		{
			if (cb_getStatusExpiration == null)
				cb_getStatusExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStatusExpiration);
			return cb_getStatusExpiration;
		}

		/// <summary>
		/// Returns the managed StatusExpiration to the Java caller unchanged.
		/// </summary>
		static long n_GetStatusExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusExpiration;
		}

		/// <summary>
		/// Cached delegate for getStatusId callbacks from Java.
		/// </summary>
		static Delegate cb_getStatusId;
		static Delegate GetGetStatusIdHandler ()
		{
			if (cb_getStatusId == null)
				cb_getStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusId);
			return cb_getStatusId;
		}

		/// <summary>
		/// Returns the managed StatusId to the Java caller.
		/// </summary>
		static int n_GetStatusId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusId;
		}

		/// <summary>
		/// Cached delegate for getStatusIdPostExpiration callbacks from Java.
		/// </summary>
		static Delegate cb_getStatusIdPostExpiration;
		static Delegate GetGetStatusIdPostExpirationHandler ()
		{
			if (cb_getStatusIdPostExpiration == null)
				cb_getStatusIdPostExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusIdPostExpiration);
			return cb_getStatusIdPostExpiration;
		}

		/// <summary>
		/// Returns the managed StatusIdPostExpiration to the Java caller.
		/// </summary>
		static int n_GetStatusIdPostExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusIdPostExpiration;
		}

		/// <summary>
		/// Cached delegate for getStatusPoints callbacks from Java.
		/// </summary>
		static Delegate cb_getStatusPoints;
		static Delegate GetGetStatusPointsHandler ()
		{
			if (cb_getStatusPoints == null)
				cb_getStatusPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusPoints);
			return cb_getStatusPoints;
		}

		/// <summary>
		/// Returns the managed StatusPoints to the Java caller.
		/// </summary>
		static int n_GetStatusPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusPoints;
		}

		/// <summary>
		/// Cached delegate for getStatusPointsExpiration callbacks from Java.
		/// </summary>
		static Delegate cb_getStatusPointsExpiration;
		static Delegate GetGetStatusPointsExpirationHandler ()
		{
			if (cb_getStatusPointsExpiration == null)
				cb_getStatusPointsExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStatusPointsExpiration);
			return cb_getStatusPointsExpiration;
		}

		/// <summary>
		/// Returns the managed StatusPointsExpiration to the Java caller.
		/// </summary>
		static long n_GetStatusPointsExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusPointsExpiration;
		}

		/// <summary>
		/// Cached delegate for getStatusPointsInCurrentYear callbacks from Java.
		/// </summary>
		static Delegate cb_getStatusPointsInCurrentYear;
		static Delegate GetGetStatusPointsInCurrentYearHandler ()
		{
			if (cb_getStatusPointsInCurrentYear == null)
				cb_getStatusPointsInCurrentYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusPointsInCurrentYear);
			return cb_getStatusPointsInCurrentYear;
		}

		/// <summary>
		/// Returns the managed StatusPointsInCurrentYear to the Java caller.
		/// </summary>
		static int n_GetStatusPointsInCurrentYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusPointsInCurrentYear;
		}

		/// <summary>
		/// Cached delegate for getStatusPointsUntilStatusUp callbacks from Java.
		/// </summary>
		static Delegate cb_getStatusPointsUntilStatusUp;
		static Delegate GetGetStatusPointsUntilStatusUpHandler ()
		{
			if (cb_getStatusPointsUntilStatusUp == null)
				cb_getStatusPointsUntilStatusUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusPointsUntilStatusUp);
			return cb_getStatusPointsUntilStatusUp;
		}

		/// <summary>
		/// Returns the managed StatusPointsUntilStatusUp to the Java caller.
		/// </summary>
		static int n_GetStatusPointsUntilStatusUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusPointsUntilStatusUp;
		}

		/// <summary>
		/// Cached delegate for getTrAccountId callbacks from Java. Its Func returns IntPtr because
		/// a Java string crosses JNI as a handle.
		/// </summary>
		static Delegate cb_getTrAccountId;
		static Delegate GetGetTrAccountIdHandler ()
		{
			if (cb_getTrAccountId == null)
				cb_getTrAccountId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrAccountId);
			return cb_getTrAccountId;
		}

		/// <summary>
		/// NewString builds a new java.lang.String from the managed value for Java to receive.
		/// </summary>
		static IntPtr n_GetTrAccountId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TrAccountId);
		}

		/// <summary>
		/// Cached delegate for getTrEnabled callbacks from Java.
		/// </summary>
		static Delegate cb_getTrEnabled;
		static Delegate GetGetTrEnabledHandler ()
		{
			if (cb_getTrEnabled == null)
				cb_getTrEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTrEnabled);
			return cb_getTrEnabled;
		}

		/// <summary>
		/// Returns the managed TrEnabled to the Java caller as a boolean.
		/// </summary>
		static bool n_GetTrEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrEnabled;
		}

		/// <summary>
		/// Cached delegate for getTrNumber callbacks from Java.
		/// </summary>
		static Delegate cb_getTrNumber;
		static Delegate GetGetTrNumberHandler ()
		{
			if (cb_getTrNumber == null)
				cb_getTrNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrNumber);
			return cb_getTrNumber;
		}

		/// <summary>
		/// Like n_GetTrAccountId, this converts the managed TrNumber string into a new Java string
		/// handle.
		/// </summary>
		static IntPtr n_GetTrNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Models.StatusModel __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.StatusModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TrNumber);
		}

	}
}
