/*
 * Wraps a Java reward object of class OneReward so C# code can read its fields, query its state
 * and call its actions over JNI. Every member resolves its JNI field or method ID on first use
 * through class_ref and keeps it in a static slot that all instances share. Calls go virtual when
 * the object is exactly OneReward; for a managed subclass they go nonvirtual to the Java base
 * code. Calls from Java take the opposite path: a handler connector builds a cached delegate to an
 * n_ method, which finds the managed instance and calls its virtual member, so C# overrides are
 * honoured. Everything but the constants needs the Java instance that the constructor binds to
 * Handle.
 */
using System;
using Android.Runtime;
using Com.Galsazo.Events;
using Android.Views;
using Org.Json;
using Android.App;

namespace Com.Galsazo.One.Reward
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/OneReward", DoNotGenerateAcw=true)]
	public partial class OneReward : global::Com.Galsazo.Events.EventDispatcher {

		/// <summary>
		/// Exposed as a C# const, so its text is compiled into callers and no Java field is read at
		/// run time; it equals the dotted name of the Java class this type binds.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = "com.galsazo.one.reward.OneReward";

		/// <summary>
		/// JNI field ID for aspectRatio, resolved on first access and then reused by every
		/// instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr aspectRatio_jfieldId;

		/// <summary>
		/// Same lazy cache as the other field IDs, here for the boolean field
		/// autoRetrieveTotalRewardsOnInit.
		/// </summary>
		static IntPtr autoRetrieveTotalRewardsOnInit_jfieldId;

		/// <summary>
		/// Cached JNI field ID for the float field margins, filled on first get or set.
		/// </summary>
		static IntPtr margins_jfieldId;

		/// <summary>
		/// Cached JNI field ID for the object field onDataFromPopup; its lookup needs the full
		/// class signature of the callback type.
		/// </summary>
		static IntPtr onDataFromPopup_jfieldId;
		/// <summary>
		/// Slot that JNIEnv.FindClass fills on first use, so later calls to class_ref return the
		/// stored class reference without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class goes through here, so the Java class is
		/// resolved when a member is first used rather than when the C# type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galsazo/one/reward/OneReward", ref java_class_handle);
			}
		}
		/// <summary>
		/// Reads and writes the Java float field itself through JNI, so no Java method runs on
		/// either access.
		/// </summary>
		[Register ("aspectRatio")]
		public float AspectRatio {
			get {
				// "F" is the JNI type code for float; it must match the Java field's declared type
				// or GetFieldID cannot find the field.
				if (aspectRatio_jfieldId == IntPtr.Zero)
					aspectRatio_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectRatio", "F");
				// Handle must refer to a live Java object, so this works only after construction
				// has bound one.
				return JNIEnv.GetFloatField (Handle, aspectRatio_jfieldId);
			}
			set	{
				if (aspectRatio_jfieldId == IntPtr.Zero)
					aspectRatio_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectRatio", "F");
				try {
					// The SetField overload is chosen by the C# type of value, which is float here
					// and agrees with the "F" signature used for the lookup.
					JNIEnv.SetField (Handle, aspectRatio_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean field directly; "Z" is the JNI type code for boolean.
		/// </summary>
		[Register ("autoRetrieveTotalRewardsOnInit")]
		public bool AutoRetrieveTotalRewardsOnInit {
			get {
				if (autoRetrieveTotalRewardsOnInit_jfieldId == IntPtr.Zero)
					autoRetrieveTotalRewardsOnInit_jfieldId = JNIEnv.GetFieldID (class_ref, "autoRetrieveTotalRewardsOnInit", "Z");
				// Each read goes back to Java, so a value changed on the Java side is seen at once
				// and nothing is cached in C#.
				return JNIEnv.GetBooleanField (Handle, autoRetrieveTotalRewardsOnInit_jfieldId);
			}
			set	{
				if (autoRetrieveTotalRewardsOnInit_jfieldId == IntPtr.Zero)
					autoRetrieveTotalRewardsOnInit_jfieldId = JNIEnv.GetFieldID (class_ref, "autoRetrieveTotalRewardsOnInit", "Z");
				try {
					// The bool overload of SetField writes a JNI boolean into the field.
					JNIEnv.SetField (Handle, autoRetrieveTotalRewardsOnInit_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same direct float field access as AspectRatio, for the Java field margins.
		/// </summary>
		[Register ("margins")]
		public float Margins {
			get {
				if (margins_jfieldId == IntPtr.Zero)
					margins_jfieldId = JNIEnv.GetFieldID (class_ref, "margins", "F");
				// The result is the Java field's current value at the moment of the call.
				return JNIEnv.GetFloatField (Handle, margins_jfieldId);
			}
			set	{
				if (margins_jfieldId == IntPtr.Zero)
					margins_jfieldId = JNIEnv.GetFieldID (class_ref, "margins", "F");
				try {
					// Stores value straight into the Java object; no range check is applied on
					// this side.
					JNIEnv.SetField (Handle, margins_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gets or sets the callback object held in the Java field onDataFromPopup, typed as the
		/// StringCallback interface.
		/// </summary>
		[Register ("onDataFromPopup")]
		public global::Com.Galsazo.One.Reward.Popup.IStringCallback OnDataFromPopup {
			get {
				if (onDataFromPopup_jfieldId == IntPtr.Zero)
					onDataFromPopup_jfieldId = JNIEnv.GetFieldID (class_ref, "onDataFromPopup", "Lcom/galsazo/one/reward/popup/StringCallback;");
				// GetObjectField hands back a new local reference, which the next line takes over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, onDataFromPopup_jfieldId);
				// TransferLocalRef gives that local reference to the wrapper machinery, which
				// releases it, so the getter leaves nothing behind in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Popup.IStringCallback> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set	{
				if (onDataFromPopup_jfieldId == IntPtr.Zero)
					onDataFromPopup_jfieldId = JNIEnv.GetFieldID (class_ref, "onDataFromPopup", "Lcom/galsazo/one/reward/popup/StringCallback;");
				// Makes a local reference to the callback's Java peer for the duration of the
				// write; the Java field keeps its own reference once set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, onDataFromPopup_jfieldId, native_value);
				} finally {
					// Freed even if SetField throws, so repeated assignments do not fill the JNI
					// local reference table, whose capacity is limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/constructor[@name='OneReward' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OneReward () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, and creating another would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java peer of its own type so that Java calls to
				// overridden members come back into C#; StartCreateInstance with GetType()
				// resolves that peer's class.
				if (GetType () != typeof (OneReward)) {
					// SetHandle comes before FinishCreateInstance so this managed object is
					// registered under its handle before the Java constructor runs, letting
					// callbacks made during construction find it.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					// "()V" names the no-argument constructor, and the empty JValue array matches
					// it.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// The constructor's method ID is looked up once and kept in id_ctor for every
				// later plain OneReward construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and constructor run are separate steps: StartCreateInstance yields
				// the object, FinishCreateInstance then invokes <init> on it.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}
		/// <summary>
		/// Used to wrap a Java object that already exists, such as one returned across JNI;
		/// transfer says whether this wrapper takes over the passed reference or leaves it with the
		/// caller.
		/// </summary>
		protected OneReward (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared constructor method ID, resolved lazily by the public constructor.
		/// </summary>
		static IntPtr
			id_ctor;

		/// <summary>
		/// Names the Java class whose implementation nonvirtual calls reach when a subclass
		/// instance calls a base member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this; equality means the object is plain OneReward
		/// and a virtual Java call cannot loop back into managed overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OneReward); }
		}

		/// <summary>
		/// Holds the delegate once made, so later registrations reuse it and the static field keeps
		/// it alive while Java holds a native pointer to it.
		/// </summary>
		static Delegate cb_getAppKey;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the AppKey getter; it is asked for a
		/// delegate when native methods are registered for a managed subclass's Java peer.
		/// CreateDelegate wraps n_GetAppKey so a managed exception is passed to Java instead of
		/// escaping across JNI.
		/// </summary>
		static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		/// <summary>
		/// Runs when Java calls getAppKey on a subclass peer: it looks up the managed object for
		/// native__this, reads the virtual property so a C# override answers, and returns a new
		/// Java string as a local reference for the caller.
		/// </summary>
		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller and must not be
			// released here.
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppKey);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAppKey, filled on first read and shared by all instances.
		/// </summary>
		static IntPtr id_getAppKey;
		/// <summary>
		/// Reads the value by calling the Java getter each time; nothing is stored on the C# side.
		/// </summary>
		public virtual string AppKey {
			[Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				if (id_getAppKey == IntPtr.Zero)
					id_getAppKey = JNIEnv.GetMethodID (class_ref, "getAppKey", "()Ljava/lang/String;");
				try {
					// Example: a subclass overrides AppKey and calls base.AppKey. A virtual call
					// would reach the subclass's Java peer, which calls n_GetAppKey, which calls
					// the override again, endlessly; the nonvirtual call on ThresholdClass runs
					// OneReward's own getAppKey instead.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getAppRewards callback, created once by its connector.
		/// </summary>
		static Delegate cb_getAppRewards;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for the AppRewards getter; same lazy pattern as GetGetAppKeyHandler.
		/// </summary>
		static Delegate GetGetAppRewardsHandler ()
		{
			if (cb_getAppRewards == null)
				cb_getAppRewards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppRewards);
			return cb_getAppRewards;
		}

		/// <summary>
		/// Returns the managed result to Java as a fresh local reference to its Java peer, which
		/// Java then owns.
		/// </summary>
		static IntPtr n_GetAppRewards (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppRewards);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAppRewards, resolved lazily.
		/// </summary>
		static IntPtr id_getAppRewards;
		/// <summary>
		/// Returns a wrapper for the AppRewards object the Java getter yields.
		/// </summary>
		public virtual global::Com.Galsazo.One.Reward.AppRewards AppRewards {
			[Register ("getAppRewards", "()Lcom/galsazo/one/reward/AppRewards;", "GetGetAppRewardsHandler")]
			get {
				if (id_getAppRewards == IntPtr.Zero)
					id_getAppRewards = JNIEnv.GetMethodID (class_ref, "getAppRewards", "()Lcom/galsazo/one/reward/AppRewards;");
				try {
					// Same threshold rule as AppKey; the method ID for the nonvirtual branch is
					// resolved against ThresholdClass on each call rather than taken from
					// id_getAppRewards.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.AppRewards> (JNIEnv.CallObjectMethod (Handle, id_getAppRewards), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.AppRewards> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppRewards", "()Lcom/galsazo/one/reward/AppRewards;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrency callback.
		/// </summary>
		static Delegate cb_getCurrency;
		#pragma warning disable 0169
		static Delegate GetGetCurrencyHandler ()
		{
			if (cb_getCurrency == null)
				cb_getCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrency);
			return cb_getCurrency;
		}

		/// <summary>
		/// Java-to-C# path for getCurrency: the virtual Currency value is converted with NewString
		/// and returned as a local reference.
		/// </summary>
		static IntPtr n_GetCurrency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Currency);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCurrency, looked up on first read.
		/// </summary>
		static IntPtr id_getCurrency;
		/// <summary>
		/// String value read from the Java getter getCurrency each time it is requested.
		/// </summary>
		public virtual string Currency {
			[Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler")]
			get {
				if (id_getCurrency == IntPtr.Zero)
					id_getCurrency = JNIEnv.GetMethodID (class_ref, "getCurrency", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrency), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrency", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getCurrentTimestampOnServer; its delegate type returns long because
		/// the Java method returns a primitive.
		/// </summary>
		static Delegate cb_getCurrentTimestampOnServer;
		#pragma warning disable 0169
		static Delegate GetGetCurrentTimestampOnServerHandler ()
		{
			if (cb_getCurrentTimestampOnServer == null)
				cb_getCurrentTimestampOnServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentTimestampOnServer);
			return cb_getCurrentTimestampOnServer;
		}

		/// <summary>
		/// A primitive long goes back to Java as it is, so this path creates and frees no
		/// references.
		/// </summary>
		static long n_GetCurrentTimestampOnServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentTimestampOnServer;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCurrentTimestampOnServer, resolved lazily.
		/// </summary>
		static IntPtr id_getCurrentTimestampOnServer;
		/// <summary>
		/// "()J" in the signature means no arguments and a Java long, which maps to C# long with no
		/// conversion.
		/// </summary>
		public virtual long CurrentTimestampOnServer {
			[Register ("getCurrentTimestampOnServer", "()J", "GetGetCurrentTimestampOnServerHandler")]
			get {
				if (id_getCurrentTimestampOnServer == IntPtr.Zero)
					id_getCurrentTimestampOnServer = JNIEnv.GetMethodID (class_ref, "getCurrentTimestampOnServer", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getCurrentTimestampOnServer);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentTimestampOnServer", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getExchangeRate callback.
		/// </summary>
		static Delegate cb_getExchangeRate;
		#pragma warning disable 0169
		static Delegate GetGetExchangeRateHandler ()
		{
			if (cb_getExchangeRate == null)
				cb_getExchangeRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExchangeRate);
			return cb_getExchangeRate;
		}

		/// <summary>
		/// Returns the ExchangeRate chosen by the managed property, possibly a C# override, as a
		/// local reference to its Java peer.
		/// </summary>
		static IntPtr n_GetExchangeRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExchangeRate);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getExchangeRate.
		/// </summary>
		static IntPtr id_getExchangeRate;
		/// <summary>
		/// Returns a wrapper around the ExchangeRate object from the Java getter, taking over the
		/// returned local reference.
		/// </summary>
		public virtual global::Com.Galsazo.One.Reward.ExchangeRate ExchangeRate {
			[Register ("getExchangeRate", "()Lcom/galsazo/one/reward/ExchangeRate;", "GetGetExchangeRateHandler")]
			get {
				if (id_getExchangeRate == IntPtr.Zero)
					id_getExchangeRate = JNIEnv.GetMethodID (class_ref, "getExchangeRate", "()Lcom/galsazo/one/reward/ExchangeRate;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.ExchangeRate> (JNIEnv.CallObjectMethod (Handle, id_getExchangeRate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.ExchangeRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExchangeRate", "()Lcom/galsazo/one/reward/ExchangeRate;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getExpiration, typed to return a long.
		/// </summary>
		static Delegate cb_getExpiration;
		#pragma warning disable 0169
		static Delegate GetGetExpirationHandler ()
		{
			if (cb_getExpiration == null)
				cb_getExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpiration);
			return cb_getExpiration;
		}

		/// <summary>
		/// Passes the managed Expiration value back to Java unchanged.
		/// </summary>
		static long n_GetExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Expiration;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getExpiration.
		/// </summary>
		static IntPtr id_getExpiration;
		/// <summary>
		/// Long value from the Java getter getExpiration; "()J" marks a long result.
		/// </summary>
		public virtual long Expiration {
			[Register ("getExpiration", "()J", "GetGetExpirationHandler")]
			get {
				if (id_getExpiration == IntPtr.Zero)
					id_getExpiration = JNIEnv.GetMethodID (class_ref, "getExpiration", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getExpiration);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExpiration", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getIsReady, typed to return bool.
		/// </summary>
		static Delegate cb_getIsReady;
		#pragma warning disable 0169
		static Delegate GetGetIsReadyHandler ()
		{
			if (cb_getIsReady == null)
				cb_getIsReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsReady);
			return cb_getIsReady;
		}

		/// <summary>
		/// Lets a C# override of IsReady answer when Java calls getIsReady on a subclass peer.
		/// </summary>
		static bool n_GetIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getIsReady.
		/// </summary>
		static IntPtr id_getIsReady;
		/// <summary>
		/// Calls getIsReady on every read, so the result follows the Java object's current state;
		/// "()Z" marks a boolean result.
		/// </summary>
		public virtual bool IsReady {
			[Register ("getIsReady", "()Z", "GetGetIsReadyHandler")]
			get {
				if (id_getIsReady == IntPtr.Zero)
					id_getIsReady = JNIEnv.GetMethodID (class_ref, "getIsReady", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getIsReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsReady", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getOneRewardResponseData callback.
		/// </summary>
		static Delegate cb_getOneRewardResponseData;
		#pragma warning disable 0169
		static Delegate GetGetOneRewardResponseDataHandler ()
		{
			if (cb_getOneRewardResponseData == null)
				cb_getOneRewardResponseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOneRewardResponseData);
			return cb_getOneRewardResponseData;
		}

		/// <summary>
		/// Returns the managed response model to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetOneRewardResponseData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OneRewardResponseData);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOneRewardResponseData.
		/// </summary>
		static IntPtr id_getOneRewardResponseData;
		/// <summary>
		/// Wraps the OneRewardResponseModel object returned by the Java getter.
		/// </summary>
		public virtual global::Com.Galsazo.One.Reward.Models.OneRewardResponseModel OneRewardResponseData {
			[Register ("getOneRewardResponseData", "()Lcom/galsazo/one/reward/models/OneRewardResponseModel;", "GetGetOneRewardResponseDataHandler")]
			get {
				if (id_getOneRewardResponseData == IntPtr.Zero)
					id_getOneRewardResponseData = JNIEnv.GetMethodID (class_ref, "getOneRewardResponseData", "()Lcom/galsazo/one/reward/models/OneRewardResponseModel;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.OneRewardResponseModel> (JNIEnv.CallObjectMethod (Handle, id_getOneRewardResponseData), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.OneRewardResponseModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOneRewardResponseData", "()Lcom/galsazo/one/reward/models/OneRewardResponseModel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getOneRewardUrl callback.
		/// </summary>
		static Delegate cb_getOneRewardUrl;
		#pragma warning disable 0169
		static Delegate GetGetOneRewardUrlHandler ()
		{
			if (cb_getOneRewardUrl == null)
				cb_getOneRewardUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOneRewardUrl);
			return cb_getOneRewardUrl;
		}

		/// <summary>
		/// Converts the managed OneRewardUrl value to a Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetOneRewardUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OneRewardUrl);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOneRewardUrl.
		/// </summary>
		static IntPtr id_getOneRewardUrl;
		/// <summary>
		/// String from the Java getter getOneRewardUrl, converted and its local reference released
		/// by GetString.
		/// </summary>
		public virtual string OneRewardUrl {
			[Register ("getOneRewardUrl", "()Ljava/lang/String;", "GetGetOneRewardUrlHandler")]
			get {
				if (id_getOneRewardUrl == IntPtr.Zero)
					id_getOneRewardUrl = JNIEnv.GetMethodID (class_ref, "getOneRewardUrl", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOneRewardUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOneRewardUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getOriginalStatusId, typed to return int.
		/// </summary>
		static Delegate cb_getOriginalStatusId;
		#pragma warning disable 0169
		static Delegate GetGetOriginalStatusIdHandler ()
		{
			if (cb_getOriginalStatusId == null)
				cb_getOriginalStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOriginalStatusId);
			return cb_getOriginalStatusId;
		}

		/// <summary>
		/// Returns the managed int directly; no reference handling is needed for a primitive.
		/// </summary>
		static int n_GetOriginalStatusId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OriginalStatusId;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOriginalStatusId.
		/// </summary>
		static IntPtr id_getOriginalStatusId;
		/// <summary>
		/// "()I" marks a Java int result, read through CallIntMethod or its nonvirtual form.
		/// </summary>
		public virtual int OriginalStatusId {
			[Register ("getOriginalStatusId", "()I", "GetGetOriginalStatusIdHandler")]
			get {
				if (id_getOriginalStatusId == IntPtr.Zero)
					id_getOriginalStatusId = JNIEnv.GetMethodID (class_ref, "getOriginalStatusId", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getOriginalStatusId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalStatusId", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPlatform callback.
		/// </summary>
		static Delegate cb_getPlatform;
		#pragma warning disable 0169
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatform);
			return cb_getPlatform;
		}

		/// <summary>
		/// Converts the managed Platform value to a Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Platform);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlatform.
		/// </summary>
		static IntPtr id_getPlatform;
		/// <summary>
		/// String from the Java getter getPlatform, fetched on each read.
		/// </summary>
		public virtual string Platform {
			[Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
			get {
				if (id_getPlatform == IntPtr.Zero)
					id_getPlatform = JNIEnv.GetMethodID (class_ref, "getPlatform", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlatform), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatform", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getRewardCreditsPromotionMultiplierSum, typed to return float.
		/// </summary>
		static Delegate cb_getRewardCreditsPromotionMultiplierSum;
		#pragma warning disable 0169
		static Delegate GetGetRewardCreditsPromotionMultiplierSumHandler ()
		{
			if (cb_getRewardCreditsPromotionMultiplierSum == null)
				cb_getRewardCreditsPromotionMultiplierSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRewardCreditsPromotionMultiplierSum);
			return cb_getRewardCreditsPromotionMultiplierSum;
		}

		/// <summary>
		/// Passes the managed float back to Java unchanged.
		/// </summary>
		static float n_GetRewardCreditsPromotionMultiplierSum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RewardCreditsPromotionMultiplierSum;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRewardCreditsPromotionMultiplierSum.
		/// </summary>
		static IntPtr id_getRewardCreditsPromotionMultiplierSum;
		/// <summary>
		/// "()F" marks a Java float result, read with CallFloatMethod or CallNonvirtualFloatMethod.
		/// </summary>
		public virtual float RewardCreditsPromotionMultiplierSum {
			[Register ("getRewardCreditsPromotionMultiplierSum", "()F", "GetGetRewardCreditsPromotionMultiplierSumHandler")]
			get {
				if (id_getRewardCreditsPromotionMultiplierSum == IntPtr.Zero)
					id_getRewardCreditsPromotionMultiplierSum = JNIEnv.GetMethodID (class_ref, "getRewardCreditsPromotionMultiplierSum", "()F");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getRewardCreditsPromotionMultiplierSum);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardCreditsPromotionMultiplierSum", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getServerClientTimeDiff, typed to return long.
		/// </summary>
		static Delegate cb_getServerClientTimeDiff;
		#pragma warning disable 0169
		static Delegate GetGetServerClientTimeDiffHandler ()
		{
			if (cb_getServerClientTimeDiff == null)
				cb_getServerClientTimeDiff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetServerClientTimeDiff);
			return cb_getServerClientTimeDiff;
		}

		/// <summary>
		/// Returns the managed ServerClientTimeDiff, so a C# override can supply the value Java
		/// sees.
		/// </summary>
		static long n_GetServerClientTimeDiff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServerClientTimeDiff;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getServerClientTimeDiff.
		/// </summary>
		static IntPtr id_getServerClientTimeDiff;
		/// <summary>
		/// Long value from the Java getter getServerClientTimeDiff, read fresh on every access.
		/// </summary>
		public virtual long ServerClientTimeDiff {
			[Register ("getServerClientTimeDiff", "()J", "GetGetServerClientTimeDiffHandler")]
			get {
				if (id_getServerClientTimeDiff == IntPtr.Zero)
					id_getServerClientTimeDiff = JNIEnv.GetMethodID (class_ref, "getServerClientTimeDiff", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getServerClientTimeDiff);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerClientTimeDiff", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getSessionId callback.
		/// </summary>
		static Delegate cb_getSessionId;
		#pragma warning disable 0169
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		/// <summary>
		/// Converts the managed SessionId to a Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionId);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSessionId.
		/// </summary>
		static IntPtr id_getSessionId;
		/// <summary>
		/// String from the Java getter getSessionId.
		/// </summary>
		public virtual string SessionId {
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				if (id_getSessionId == IntPtr.Zero)
					id_getSessionId = JNIEnv.GetMethodID (class_ref, "getSessionId", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getStatusBoostActive, typed to return bool.
		/// </summary>
		static Delegate cb_getStatusBoostActive;
		#pragma warning disable 0169
		static Delegate GetGetStatusBoostActiveHandler ()
		{
			if (cb_getStatusBoostActive == null)
				cb_getStatusBoostActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetStatusBoostActive);
			return cb_getStatusBoostActive;
		}

		/// <summary>
		/// Returns the managed bool to Java unchanged.
		/// </summary>
		static bool n_GetStatusBoostActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusBoostActive;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStatusBoostActive.
		/// </summary>
		static IntPtr id_getStatusBoostActive;
		/// <summary>
		/// Boolean from the Java getter getStatusBoostActive, read on each access.
		/// </summary>
		public virtual bool StatusBoostActive {
			[Register ("getStatusBoostActive", "()Z", "GetGetStatusBoostActiveHandler")]
			get {
				if (id_getStatusBoostActive == IntPtr.Zero)
					id_getStatusBoostActive = JNIEnv.GetMethodID (class_ref, "getStatusBoostActive", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getStatusBoostActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusBoostActive", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getStatusBoostFactorSum, typed to return int.
		/// </summary>
		static Delegate cb_getStatusBoostFactorSum;
		#pragma warning disable 0169
		static Delegate GetGetStatusBoostFactorSumHandler ()
		{
			if (cb_getStatusBoostFactorSum == null)
				cb_getStatusBoostFactorSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusBoostFactorSum);
			return cb_getStatusBoostFactorSum;
		}

		/// <summary>
		/// Passes the managed int back to Java unchanged.
		/// </summary>
		static int n_GetStatusBoostFactorSum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusBoostFactorSum;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStatusBoostFactorSum.
		/// </summary>
		static IntPtr id_getStatusBoostFactorSum;
		/// <summary>
		/// Int from the Java getter getStatusBoostFactorSum, selected with the same threshold rule
		/// as the other members.
		/// </summary>
		public virtual int StatusBoostFactorSum {
			[Register ("getStatusBoostFactorSum", "()I", "GetGetStatusBoostFactorSumHandler")]
			get {
				if (id_getStatusBoostFactorSum == IntPtr.Zero)
					id_getStatusBoostFactorSum = JNIEnv.GetMethodID (class_ref, "getStatusBoostFactorSum", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getStatusBoostFactorSum);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusBoostFactorSum", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getStatusId, typed to return int.
		/// </summary>
		static Delegate cb_getStatusId;
		#pragma warning disable 0169
		static Delegate GetGetStatusIdHandler ()
		{
			if (cb_getStatusId == null)
				cb_getStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusId);
			return cb_getStatusId;
		}

		/// <summary>
		/// Returns the managed StatusId so an override decides what Java receives.
		/// </summary>
		static int n_GetStatusId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusId;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStatusId.
		/// </summary>
		static IntPtr id_getStatusId;
		/// <summary>
		/// Int from the Java getter getStatusId.
		/// </summary>
		public virtual int StatusId {
			[Register ("getStatusId", "()I", "GetGetStatusIdHandler")]
			get {
				if (id_getStatusId == IntPtr.Zero)
					id_getStatusId = JNIEnv.GetMethodID (class_ref, "getStatusId", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getStatusId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusId", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getStatusPointsPromotionMultiplierSum, typed to return float.
		/// </summary>
		static Delegate cb_getStatusPointsPromotionMultiplierSum;
		#pragma warning disable 0169
		static Delegate GetGetStatusPointsPromotionMultiplierSumHandler ()
		{
			if (cb_getStatusPointsPromotionMultiplierSum == null)
				cb_getStatusPointsPromotionMultiplierSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetStatusPointsPromotionMultiplierSum);
			return cb_getStatusPointsPromotionMultiplierSum;
		}

		/// <summary>
		/// Passes the managed float back to Java unchanged.
		/// </summary>
		static float n_GetStatusPointsPromotionMultiplierSum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusPointsPromotionMultiplierSum;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStatusPointsPromotionMultiplierSum.
		/// </summary>
		static IntPtr id_getStatusPointsPromotionMultiplierSum;
		/// <summary>
		/// Float from the Java getter getStatusPointsPromotionMultiplierSum.
		/// </summary>
		public virtual float StatusPointsPromotionMultiplierSum {
			[Register ("getStatusPointsPromotionMultiplierSum", "()F", "GetGetStatusPointsPromotionMultiplierSumHandler")]
			get {
				if (id_getStatusPointsPromotionMultiplierSum == IntPtr.Zero)
					id_getStatusPointsPromotionMultiplierSum = JNIEnv.GetMethodID (class_ref, "getStatusPointsPromotionMultiplierSum", "()F");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getStatusPointsPromotionMultiplierSum);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusPointsPromotionMultiplierSum", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTotalRewardsResponseData callback.
		/// </summary>
		static Delegate cb_getTotalRewardsResponseData;
		#pragma warning disable 0169
		static Delegate GetGetTotalRewardsResponseDataHandler ()
		{
			if (cb_getTotalRewardsResponseData == null)
				cb_getTotalRewardsResponseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTotalRewardsResponseData);
			return cb_getTotalRewardsResponseData;
		}

		/// <summary>
		/// Returns the managed TotalRewardsResponseModel to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetTotalRewardsResponseData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TotalRewardsResponseData);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTotalRewardsResponseData.
		/// </summary>
		static IntPtr id_getTotalRewardsResponseData;
		/// <summary>
		/// Wraps the TotalRewardsResponseModel returned by the Java getter, taking over its local
		/// reference.
		/// </summary>
		public virtual global::Com.Galsazo.One.Reward.Models.TotalRewardsResponseModel TotalRewardsResponseData {
			[Register ("getTotalRewardsResponseData", "()Lcom/galsazo/one/reward/models/TotalRewardsResponseModel;", "GetGetTotalRewardsResponseDataHandler")]
			get {
				if (id_getTotalRewardsResponseData == IntPtr.Zero)
					id_getTotalRewardsResponseData = JNIEnv.GetMethodID (class_ref, "getTotalRewardsResponseData", "()Lcom/galsazo/one/reward/models/TotalRewardsResponseModel;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.TotalRewardsResponseModel> (JNIEnv.CallObjectMethod (Handle, id_getTotalRewardsResponseData), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.TotalRewardsResponseModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalRewardsResponseData", "()Lcom/galsazo/one/reward/models/TotalRewardsResponseModel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUserId callback.
		/// </summary>
		static Delegate cb_getUserId;
		#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// Converts the managed UserId to a Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserId);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUserId.
		/// </summary>
		static IntPtr id_getUserId;
		/// <summary>
		/// String from the Java getter getUserId.
		/// </summary>
		public virtual string UserId {
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getVersion callback.
		/// </summary>
		static Delegate cb_getVersion;
		#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Converts the managed Version to a Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getVersion.
		/// </summary>
		static IntPtr id_getVersion;
		/// <summary>
		/// String from the Java getter getVersion, fetched on every read.
		/// </summary>
		public virtual string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for checkForStatusChange; Action is used because the Java method takes
		/// no arguments and returns nothing.
		/// </summary>
		static Delegate cb_checkForStatusChange;
		#pragma warning disable 0169
		static Delegate GetCheckForStatusChangeHandler ()
		{
			if (cb_checkForStatusChange == null)
				cb_checkForStatusChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckForStatusChange);
			return cb_checkForStatusChange;
		}

		/// <summary>
		/// Calls the virtual CheckForStatusChange so a C# override runs when Java invokes it on a
		/// subclass peer.
		/// </summary>
		static void n_CheckForStatusChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckForStatusChange ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkForStatusChange.
		/// </summary>
		static IntPtr id_checkForStatusChange;
		/// <summary>
		/// Runs the Java method checkForStatusChange on this object; any effect happens on the Java
		/// side and nothing comes back.
		/// </summary>
		[Register ("checkForStatusChange", "()V", "GetCheckForStatusChangeHandler")]
		public virtual void CheckForStatusChange ()
		{
			if (id_checkForStatusChange == IntPtr.Zero)
				id_checkForStatusChange = JNIEnv.GetMethodID (class_ref, "checkForStatusChange", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkForStatusChange);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForStatusChange", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the closePopup callback.
		/// </summary>
		static Delegate cb_closePopup;
		#pragma warning disable 0169
		static Delegate GetClosePopupHandler ()
		{
			if (cb_closePopup == null)
				cb_closePopup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePopup);
			return cb_closePopup;
		}

		/// <summary>
		/// Forwards a Java call to closePopup into the managed virtual ClosePopup.
		/// </summary>
		static void n_ClosePopup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePopup ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for closePopup.
		/// </summary>
		static IntPtr id_closePopup;
		/// <summary>
		/// Invokes the Java closePopup on this object, with the usual virtual or nonvirtual choice.
		/// </summary>
		[Register ("closePopup", "()V", "GetClosePopupHandler")]
		public virtual void ClosePopup ()
		{
			if (id_closePopup == IntPtr.Zero)
				id_closePopup = JNIEnv.GetMethodID (class_ref, "closePopup", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closePopup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closePopup", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='init' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for Init; its delegate takes eight handles: the JNI environment, the Java
		/// object and the six string arguments.
		/// </summary>
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all six Java strings to C# strings before calling Init, so an override receives
		/// ordinary managed values.
		/// </summary>
		static void n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because each argument reference belongs to the Java caller and must
			// stay valid after this returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3, p4, p5);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for init with six String parameters, kept in this one slot.
		/// </summary>
		static IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='init' and count(parameter)=6]"
		[Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string p0, string p1, string p2, string p3, string p4, string p5)
		{
			// The signature lists six Ljava/lang/String; entries and a V result, so the call must
			// supply exactly six string arguments.
			if (id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a Java string local reference; all six stay alive until
			// the call returns and are freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// The argument array is stack memory, valid only inside this method, which suffices
			// because the JNI call finishes before the method returns; stackalloc is why the
			// method is unsafe.
			JValue* __args = stackalloc JValue [6];
			// The slots follow the signature's order, so p0 goes to the first Java parameter and
			// p5 to the last.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Released in finally so a Java exception thrown by init does not leak the six
				// string references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached delegate for the logDW callback, which takes a string and a JSONObject.
		/// </summary>
		static Delegate cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_;
		#pragma warning disable 0169
		static Delegate GetLogDW_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogDW_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Converts the Java string and wraps the JSONObject, both with DoNotTransfer because the
		/// caller keeps ownership, then calls the virtual LogDW.
		/// </summary>
		static void n_LogDW_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogDW (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for logDW.
		/// </summary>
		static IntPtr id_logDW_Ljava_lang_String_Lorg_json_JSONObject_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='logDW' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("logDW", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetLogDW_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void LogDW (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_logDW_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_logDW_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "logDW", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			// Only p0 needs a new reference; p1 goes across through its own existing handle, so
			// nothing is created for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// JValue takes the JSONObject's handle as it stands, which is why only native_p0 is
			// deleted afterwards.
			__args [1] = new JValue (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logDW_Ljava_lang_String_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logDW", "(Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Frees the single string reference made for p0, even when logDW throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='openPopup' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		static Delegate cb_openPopup_Landroid_app_Activity_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for openPopup, whose delegate receives the Activity and the string as raw
		/// handles.
		/// </summary>
		static Delegate GetOpenPopup_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_openPopup_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_openPopup_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenPopup_Landroid_app_Activity_Ljava_lang_String_);
			return cb_openPopup_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Activity and converts the string, both without taking ownership, then calls
		/// the virtual OpenPopup.
		/// </summary>
		static void n_OpenPopup_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OpenPopup (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for openPopup.
		/// </summary>
		static IntPtr id_openPopup_Landroid_app_Activity_Ljava_lang_String_;

		/// <summary>
		/// Calls the Java openPopup with an Activity and a string; the Activity's own handle is
		/// passed.
		/// </summary>
		[Register ("openPopup", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetOpenPopup_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenPopup (global::Android.App.Activity p0, string p1)
		{
			if (id_openPopup_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_openPopup_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openPopup", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// Only the string needs a fresh Java reference for the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// The Activity goes across through its existing handle, so nothing is created or
			// deleted for p0.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openPopup_Landroid_app_Activity_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openPopup", "(Landroid/app/Activity;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference made for p1 once openPopup returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the retrieveOneRewardData callback.
		/// </summary>
		static Delegate cb_retrieveOneRewardData;
		#pragma warning disable 0169
		static Delegate GetRetrieveOneRewardDataHandler ()
		{
			if (cb_retrieveOneRewardData == null)
				cb_retrieveOneRewardData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RetrieveOneRewardData);
			return cb_retrieveOneRewardData;
		}

		/// <summary>
		/// Forwards a Java call to retrieveOneRewardData into the managed virtual method.
		/// </summary>
		static void n_RetrieveOneRewardData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveOneRewardData ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for retrieveOneRewardData.
		/// </summary>
		static IntPtr id_retrieveOneRewardData;
		/// <summary>
		/// Asks the Java object to run retrieveOneRewardData; it returns nothing, so any result has
		/// to be read later through the Java side, for example OneRewardResponseData.
		/// </summary>
		[Register ("retrieveOneRewardData", "()V", "GetRetrieveOneRewardDataHandler")]
		public virtual void RetrieveOneRewardData ()
		{
			if (id_retrieveOneRewardData == IntPtr.Zero)
				id_retrieveOneRewardData = JNIEnv.GetMethodID (class_ref, "retrieveOneRewardData", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_retrieveOneRewardData);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveOneRewardData", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the retrieveTotalRewardsData callback.
		/// </summary>
		static Delegate cb_retrieveTotalRewardsData;
		#pragma warning disable 0169
		static Delegate GetRetrieveTotalRewardsDataHandler ()
		{
			if (cb_retrieveTotalRewardsData == null)
				cb_retrieveTotalRewardsData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RetrieveTotalRewardsData);
			return cb_retrieveTotalRewardsData;
		}

		/// <summary>
		/// Forwards a Java call to retrieveTotalRewardsData into the managed virtual method.
		/// </summary>
		static void n_RetrieveTotalRewardsData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveTotalRewardsData ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for retrieveTotalRewardsData.
		/// </summary>
		static IntPtr id_retrieveTotalRewardsData;
		/// <summary>
		/// Runs the Java method retrieveTotalRewardsData on this object; it returns nothing to the
		/// caller.
		/// </summary>
		[Register ("retrieveTotalRewardsData", "()V", "GetRetrieveTotalRewardsDataHandler")]
		public virtual void RetrieveTotalRewardsData ()
		{
			if (id_retrieveTotalRewardsData == IntPtr.Zero)
				id_retrieveTotalRewardsData = JNIEnv.GetMethodID (class_ref, "retrieveTotalRewardsData", "()V");
			try {
				// Same threshold rule as the other members: a virtual call for plain OneReward, a
				// nonvirtual call to ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_retrieveTotalRewardsData);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveTotalRewardsData", "()V"));
			} finally {
			}
		}
	}
}
