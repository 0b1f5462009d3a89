/*
 * Wraps a Java reward configuration object so .NET code can read its values as properties, and
 * each getter forwards to the matching Java getter through JNI. A getter resolves the Java class
 * through class_ref, caches its method ID in a static field on first use, calls the Java method,
 * and converts the result into a .NET string, int, JSONObject wrapper or list. Each property also
 * has a static handler and callback pair, which lets Java call into a managed subclass that
 * overrides the property. All the static handles are shared by every instance, and class_ref is
 * always resolved before a method ID is looked up.
 */
using System;
using Android.Runtime;

namespace Com.Galsazo.One.Reward.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/OneRewardConfigModel", DoNotGenerateAcw=true)]
	public class OneRewardConfigModel : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference; it starts as IntPtr.Zero and is filled in by FindClass the
		/// first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so the class lookup runs once and each later
				// read returns the cached handle.
				return JNIEnv.FindClass ("com/galsazo/one/reward/models/OneRewardConfigModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Getters use this class for the nonvirtual call branch, which a managed subclass takes so
		/// that the Java class's own getter runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares GetType() to this. An exact match means a plain wrapper, which
		/// takes the virtual call; any managed subclass fails the check and takes the nonvirtual
		/// path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OneRewardConfigModel); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object it already holds. transfer tells
		/// the base class whether the wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		protected OneRewardConfigModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_json_JSONObject_;

		/// <summary>
		/// Holds the callback delegate so it is built only once, however often the handler is asked
		/// for it.
		/// </summary>
		static Delegate cb_getCdnWebsiteUrl;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CdnWebsiteUrl. When a managed subclass overrides the
		/// property, the runtime calls this to bind Java's getCdnWebsiteUrl to n_GetCdnWebsiteUrl.
		/// </summary>
		static Delegate GetGetCdnWebsiteUrlHandler ()
		{
			if (cb_getCdnWebsiteUrl == null)
				cb_getCdnWebsiteUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCdnWebsiteUrl);
			return cb_getCdnWebsiteUrl;
		}

		/// <summary>
		/// Runs when Java calls getCdnWebsiteUrl on an instance backed by a managed subclass. It
		/// finds the managed object for native__this and reads the property, so the override
		/// supplies the value.
		/// </summary>
		static IntPtr n_GetCdnWebsiteUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call, and the wrapper
			// must not release it.
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value, and that reference
			// becomes the return value seen by Java.
			return JNIEnv.NewString (__this.CdnWebsiteUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getCdnWebsiteUrl;
		public virtual unsafe string CdnWebsiteUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getCdnWebsiteUrl' and count(parameter)=0]"
			[Register ("getCdnWebsiteUrl", "()Ljava/lang/String;", "GetGetCdnWebsiteUrlHandler")]
			get {
				// A method ID stays valid while its class is loaded, so the first lookup is stored
				// and reused by every instance.
				if (id_getCdnWebsiteUrl == IntPtr.Zero)
					id_getCdnWebsiteUrl = JNIEnv.GetMethodID (class_ref, "getCdnWebsiteUrl", "()Ljava/lang/String;");
				try {

					// For a subclass, a virtual call would reach the Java override, which calls
					// n_GetCdnWebsiteUrl and then the managed override again, so
					// base.CdnWebsiteUrl inside an override would recurse. The nonvirtual call
					// runs the Java class's own getter instead, and its method ID is looked up on
					// each call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCdnWebsiteUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCdnWebsiteUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily built callback delegate for getDwUrl, following the same pattern as
		/// cb_getCdnWebsiteUrl.
		/// </summary>
		static Delegate cb_getDwUrl;
#pragma warning disable 0169
		static Delegate GetGetDwUrlHandler ()
		{
			if (cb_getDwUrl == null)
				cb_getDwUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDwUrl);
			return cb_getDwUrl;
		}

		/// <summary>
		/// Java-to-managed entry for getDwUrl on subclass instances; it reads DwUrl from the
		/// managed object.
		/// </summary>
		static IntPtr n_GetDwUrl (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string for the return.
			return JNIEnv.NewString (__this.DwUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getDwUrl;
		public virtual unsafe string DwUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getDwUrl' and count(parameter)=0]"
			[Register ("getDwUrl", "()Ljava/lang/String;", "GetGetDwUrlHandler")]
			get {
				// The first call caches the method ID, and later calls skip the lookup.
				if (id_getDwUrl == IntPtr.Zero)
					id_getDwUrl = JNIEnv.GetMethodID (class_ref, "getDwUrl", "()Ljava/lang/String;");
				try {

					// The same virtual or nonvirtual choice as CdnWebsiteUrl. GetString with
					// TransferLocalRef copies the Java string into .NET and releases the local
					// reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDwUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDwUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate returns int because a Java int crosses JNI as a plain value, with no
		/// reference to create or release.
		/// </summary>
		static Delegate cb_getNewUserStatusPoints;
#pragma warning disable 0169
		static Delegate GetGetNewUserStatusPointsHandler ()
		{
			if (cb_getNewUserStatusPoints == null)
				cb_getNewUserStatusPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNewUserStatusPoints);
			return cb_getNewUserStatusPoints;
		}

		static int n_GetNewUserStatusPoints (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive goes back to Java as it is, with no string or object conversion.
			return __this.NewUserStatusPoints;
		}
#pragma warning restore 0169

		static IntPtr id_getNewUserStatusPoints;
		public virtual unsafe int NewUserStatusPoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getNewUserStatusPoints' and count(parameter)=0]"
			[Register ("getNewUserStatusPoints", "()I", "GetGetNewUserStatusPointsHandler")]
			get {
				// The "()I" signature must match the Java declaration of a no-argument method
				// returning int, or GetMethodID will not find it.
				if (id_getNewUserStatusPoints == IntPtr.Zero)
					id_getNewUserStatusPoints = JNIEnv.GetMethodID (class_ref, "getNewUserStatusPoints", "()I");
				try {

					// CallIntMethod returns the Java int directly as a C# int, so unlike the
					// string getters there is no local reference to take ownership of.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNewUserStatusPoints);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewUserStatusPoints", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getObj, the one getter here that returns a JSONObject.
		/// </summary>
		static Delegate cb_getObj;
#pragma warning disable 0169
		static Delegate GetGetObjHandler ()
		{
			if (cb_getObj == null)
				cb_getObj = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObj);
			return cb_getObj;
		}

		static IntPtr n_GetObj (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference to the Java object behind the managed
			// JSONObject, and that reference is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.Obj);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getObj, which is filled on first read of Obj.
		/// </summary>
		static IntPtr id_getObj;
		public virtual unsafe global::Org.Json.JSONObject Obj {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getObj' and count(parameter)=0]"
			[Register ("getObj", "()Lorg/json/JSONObject;", "GetGetObjHandler")]
			get {
				if (id_getObj == IntPtr.Zero)
					id_getObj = JNIEnv.GetMethodID (class_ref, "getObj", "()Lorg/json/JSONObject;");
				try {

					// GetObject with TransferLocalRef gives the resulting JSONObject wrapper
					// ownership of the local reference returned by the call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getObj), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObj", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for the int-valued getRetryBackoff.
		/// </summary>
		static Delegate cb_getRetryBackoff;
#pragma warning disable 0169
		static Delegate GetGetRetryBackoffHandler ()
		{
			if (cb_getRetryBackoff == null)
				cb_getRetryBackoff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRetryBackoff);
			return cb_getRetryBackoff;
		}

		static int n_GetRetryBackoff (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed, possibly overridden, RetryBackoff value to Java as an int.
			return __this.RetryBackoff;
		}
#pragma warning restore 0169

		static IntPtr id_getRetryBackoff;
		public virtual unsafe int RetryBackoff {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getRetryBackoff' and count(parameter)=0]"
			[Register ("getRetryBackoff", "()I", "GetGetRetryBackoffHandler")]
			get {
				// The method ID is looked up against class_ref once and shared by all instances.
				if (id_getRetryBackoff == IntPtr.Zero)
					id_getRetryBackoff = JNIEnv.GetMethodID (class_ref, "getRetryBackoff", "()I");
				try {

					// The same dispatch rule as the other getters. Plain wrappers call virtually;
					// subclasses call the Java class's implementation nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRetryBackoff);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRetryBackoff", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getRewardCreditsCap.
		/// </summary>
		static Delegate cb_getRewardCreditsCap;
#pragma warning disable 0169
		static Delegate GetGetRewardCreditsCapHandler ()
		{
			if (cb_getRewardCreditsCap == null)
				cb_getRewardCreditsCap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRewardCreditsCap);
			return cb_getRewardCreditsCap;
		}

		static int n_GetRewardCreditsCap (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed RewardCreditsCap back to Java as a primitive int.
			return __this.RewardCreditsCap;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardCreditsCap;
		public virtual unsafe int RewardCreditsCap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getRewardCreditsCap' and count(parameter)=0]"
			[Register ("getRewardCreditsCap", "()I", "GetGetRewardCreditsCapHandler")]
			get {
				// Caches the method ID for getRewardCreditsCap on first use.
				if (id_getRewardCreditsCap == IntPtr.Zero)
					id_getRewardCreditsCap = JNIEnv.GetMethodID (class_ref, "getRewardCreditsCap", "()I");
				try {

					// Int result, so it is returned straight from the JNI call without a wrapper.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRewardCreditsCap);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardCreditsCap", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getStatusChangeRetryCount.
		/// </summary>
		static Delegate cb_getStatusChangeRetryCount;
#pragma warning disable 0169
		static Delegate GetGetStatusChangeRetryCountHandler ()
		{
			if (cb_getStatusChangeRetryCount == null)
				cb_getStatusChangeRetryCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusChangeRetryCount);
			return cb_getStatusChangeRetryCount;
		}

		static int n_GetStatusChangeRetryCount (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed StatusChangeRetryCount back to Java as a primitive int.
			return __this.StatusChangeRetryCount;
		}
#pragma warning restore 0169

		static IntPtr id_getStatusChangeRetryCount;
		public virtual unsafe int StatusChangeRetryCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getStatusChangeRetryCount' and count(parameter)=0]"
			[Register ("getStatusChangeRetryCount", "()I", "GetGetStatusChangeRetryCountHandler")]
			get {
				// Caches the method ID for getStatusChangeRetryCount on first use.
				if (id_getStatusChangeRetryCount == IntPtr.Zero)
					id_getStatusChangeRetryCount = JNIEnv.GetMethodID (class_ref, "getStatusChangeRetryCount", "()I");
				try {

					// Virtual call for plain wrappers, nonvirtual for managed subclasses, as in
					// the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getStatusChangeRetryCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusChangeRetryCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getStatuses, the list-valued getter.
		/// </summary>
		static Delegate cb_getStatuses;
#pragma warning disable 0169
		static Delegate GetGetStatusesHandler ()
		{
			if (cb_getStatuses == null)
				cb_getStatuses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatuses);
			return cb_getStatuses;
		}

		static IntPtr n_GetStatuses (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList's ToLocalJniHandle converts the managed list of StatusBracketModel into a
			// Java list reference that is returned to Java.
			return JavaList<global::Com.Galsazo.One.Reward.Models.StatusBracketModel>.ToLocalJniHandle (__this.Statuses);
		}
#pragma warning restore 0169

		static IntPtr id_getStatuses;
		/// <summary>
		/// The Java getter's return type is java.util.ArrayList, so the signature names ArrayList
		/// rather than List, and GetMethodID needs that exact match.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galsazo.One.Reward.Models.StatusBracketModel> Statuses {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getStatuses' and count(parameter)=0]"
			[Register ("getStatuses", "()Ljava/util/ArrayList;", "GetGetStatusesHandler")]
			get {
				// Caches the method ID for getStatuses on first use.
				if (id_getStatuses == IntPtr.Zero)
					id_getStatuses = JNIEnv.GetMethodID (class_ref, "getStatuses", "()Ljava/util/ArrayList;");
				try {

					// FromJniHandle wraps the returned ArrayList as an IList of StatusBracketModel
					// and takes ownership of the local reference.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Galsazo.One.Reward.Models.StatusBracketModel>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getStatuses), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Galsazo.One.Reward.Models.StatusBracketModel>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatuses", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getTrApiKey.
		/// </summary>
		static Delegate cb_getTrApiKey;
#pragma warning disable 0169
		static Delegate GetGetTrApiKeyHandler ()
		{
			if (cb_getTrApiKey == null)
				cb_getTrApiKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrApiKey);
			return cb_getTrApiKey;
		}

		static IntPtr n_GetTrApiKey (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed TrApiKey into a new Java string for the return.
			return JNIEnv.NewString (__this.TrApiKey);
		}
#pragma warning restore 0169

		static IntPtr id_getTrApiKey;
		public virtual unsafe string TrApiKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getTrApiKey' and count(parameter)=0]"
			[Register ("getTrApiKey", "()Ljava/lang/String;", "GetGetTrApiKeyHandler")]
			get {
				// Caches the method ID for getTrApiKey on first use.
				if (id_getTrApiKey == IntPtr.Zero)
					id_getTrApiKey = JNIEnv.GetMethodID (class_ref, "getTrApiKey", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef reads the Java string and releases its local
					// reference afterwards.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrApiKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrApiKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getTrUrl.
		/// </summary>
		static Delegate cb_getTrUrl;
#pragma warning disable 0169
		static Delegate GetGetTrUrlHandler ()
		{
			if (cb_getTrUrl == null)
				cb_getTrUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrUrl);
			return cb_getTrUrl;
		}

		static IntPtr n_GetTrUrl (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed TrUrl into a new Java string for the return.
			return JNIEnv.NewString (__this.TrUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getTrUrl;
		public virtual unsafe string TrUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getTrUrl' and count(parameter)=0]"
			[Register ("getTrUrl", "()Ljava/lang/String;", "GetGetTrUrlHandler")]
			get {
				// Caches the method ID for getTrUrl on first use.
				if (id_getTrUrl == IntPtr.Zero)
					id_getTrUrl = JNIEnv.GetMethodID (class_ref, "getTrUrl", "()Ljava/lang/String;");
				try {

					// The same string conversion and dispatch choice as TrApiKey.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getTrVersion, the last getter in the class.
		/// </summary>
		static Delegate cb_getTrVersion;
#pragma warning disable 0169
		static Delegate GetGetTrVersionHandler ()
		{
			if (cb_getTrVersion == null)
				cb_getTrVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrVersion);
			return cb_getTrVersion;
		}

		static IntPtr n_GetTrVersion (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galsazo.One.Reward.Models.OneRewardConfigModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.OneRewardConfigModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed TrVersion into a new Java string for the return.
			return JNIEnv.NewString (__this.TrVersion);
		}
#pragma warning restore 0169

		static IntPtr id_getTrVersion;
		public virtual unsafe string TrVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='OneRewardConfigModel']/method[@name='getTrVersion' and count(parameter)=0]"
			[Register ("getTrVersion", "()Ljava/lang/String;", "GetGetTrVersionHandler")]
			get {
				// Caches the method ID for getTrVersion on first use.
				if (id_getTrVersion == IntPtr.Zero)
					id_getTrVersion = JNIEnv.GetMethodID (class_ref, "getTrVersion", "()Ljava/lang/String;");
				try {

					// The same string conversion and dispatch choice as the other string getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
