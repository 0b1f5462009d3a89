/*
 * Exposes a Java Activity subclass and a companion Java object to C# by forwarding each call
 * through JNI. Class references and method IDs are looked up on first use and cached in static
 * fields that all instances share, so later calls skip the lookup. Static calls open and close the
 * popup without needing an instance. Instance methods either call into Java or, through the n_
 * handlers, receive calls from Java and route them to the managed peer's virtual method. Each
 * method that creates Java strings frees their local references after the call, even when the call
 * throws.
 */
using System;

using Android.Runtime;

namespace Com.Galsazo.One.Reward.Popup
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='OneRewardPopup']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/popup/OneRewardPopup", DoNotGenerateAcw=true)]
	public class OneRewardPopup : global::Android.App.Activity {

		/// <summary>
		/// Holds the cached global reference to the Java class; class_ref fills it on first access
		/// and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galsazo/one/reward/popup/OneRewardPopup", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the type this binding belongs to. Instance methods
		/// compare them with GetType() to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OneRewardPopup); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when Java hands an instance to managed code;
		/// transfer says whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected OneRewardPopup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='OneRewardPopup']/constructor[@name='OneRewardPopup' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OneRewardPopup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, for example when Java created
			// the object and only its managed wrapper is being built, so no second Java instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its own Java class, found from the managed type, to be
				// instantiated so its overrides are reachable from Java; the no-argument signature
				// must match a Java constructor.
				if (GetType () != typeof (OneRewardPopup)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused by every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new local reference becomes this wrapper's handle, and FinishCreateInstance
				// then runs the Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='OneRewardPopup']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public static void Close ()
		{
			// This is a static call, so it needs only the class reference and no instance; the
			// method ID is cached after the first call.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetStaticMethodID (class_ref, "close", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_close);
			} finally {
			}
		}
		static IntPtr id_close;

		static Delegate cb_closePopup;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single cached delegate for the Java-to-managed closePopup callback. The
		/// runtime finds this getter by the name in ClosePopup's Register attribute, and the static
		/// field keeps the delegate alive while native code may call it.
		/// </summary>
		static Delegate GetClosePopupHandler ()
		{
			if (cb_closePopup == null)
				cb_closePopup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePopup);
			return cb_closePopup;
		}

		/// <summary>
		/// Entry point when Java calls closePopup on an object that has a managed peer. It looks up
		/// the existing wrapper for the Java this without taking ownership, then calls the virtual
		/// ClosePopup so that a managed override runs.
		/// </summary>
		static void n_ClosePopup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Popup.OneRewardPopup __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Popup.OneRewardPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePopup ();
		}
#pragma warning restore 0169

		static IntPtr id_closePopup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='OneRewardPopup']/method[@name='closePopup' and count(parameter)=0]"
		[Register ("closePopup", "()V", "GetClosePopupHandler")]
		public virtual void ClosePopup ()
		{
			if (id_closePopup == IntPtr.Zero)
				id_closePopup = JNIEnv.GetMethodID (class_ref, "closePopup", "()V");
			try {

				// Example: a C# subclass that overrides ClosePopup and calls base.ClosePopup() has
				// a GetType() unequal to ThresholdType. The nonvirtual call therefore reaches the
				// Java implementation instead of dispatching back into the override and recursing.
				// In that branch the method ID is looked up on every call and not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closePopup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closePopup", "()V"));
			} finally {
			}
		}

		[Register ("open", "(Landroid/app/Activity;FFLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galsazo/one/reward/popup/StringCallback;)V", "")]
		[ObsoleteAttribute ("This method has been deprecated.")]
		public static unsafe void Open (global::Android.App.Activity owner, float positionX, float positionY, string title, string sid, string appUserId, string appKey, string gameKey, string gameName, string gameVersion, string gameDevice, global::Com.Galsazo.One.Reward.Popup.IStringCallback OnOpenDelegate)
		{
			// The cached ID must match this JNI signature exactly: one Activity, two floats, eight
			// Strings and one callback, in that order.
			if (id_open_Landroid_app_Activity_FFLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galsazo_one_reward_popup_StringCallback_ == IntPtr.Zero)
				id_open_Landroid_app_Activity_FFLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galsazo_one_reward_popup_StringCallback_ = JNIEnv.GetStaticMethodID (class_ref, "open", "(Landroid/app/Activity;FFLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galsazo/one/reward/popup/StringCallback;)V");
			// Each managed string becomes a new Java string local reference, which stays valid
			// until the finally block deletes it.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_sid = JNIEnv.NewString (sid);
			IntPtr native_appUserId = JNIEnv.NewString (appUserId);
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			IntPtr native_gameKey = JNIEnv.NewString (gameKey);
			IntPtr native_gameName = JNIEnv.NewString (gameName);
			IntPtr native_gameVersion = JNIEnv.NewString (gameVersion);
			IntPtr native_gameDevice = JNIEnv.NewString (gameDevice);
			// Twelve slots are 1 owner + 2 coordinates + 8 strings + 1 callback. The index order
			// must follow the signature, so slot 0 holds the Activity and slot 11 the callback.
			JValue* __args = stackalloc JValue [12];
			// Java objects go in by their existing handles, so owner and the callback create no
			// local references and none are freed below.
			__args [0] = new JValue (owner);
			// The coordinates are packed as JNI floats to match the two F entries of the
			// signature.
			__args [1] = new JValue (positionX);
			__args [2] = new JValue (positionY);
			__args [3] = new JValue (native_title);
			__args [4] = new JValue (native_sid);
			__args [5] = new JValue (native_appUserId);
			__args [6] = new JValue (native_appKey);
			__args [7] = new JValue (native_gameKey);
			__args [8] = new JValue (native_gameName);
			__args [9] = new JValue (native_gameVersion);
			__args [10] = new JValue (native_gameDevice);
			__args [11] = new JValue (OnOpenDelegate);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_open_Landroid_app_Activity_FFLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galsazo_one_reward_popup_StringCallback_, __args);
			} finally {
				// This runs whether or not the Java call throws, so the eight local references do
				// not pile up in the thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_sid);
				JNIEnv.DeleteLocalRef (native_appUserId);
				JNIEnv.DeleteLocalRef (native_appKey);
				JNIEnv.DeleteLocalRef (native_gameKey);
				JNIEnv.DeleteLocalRef (native_gameName);
				JNIEnv.DeleteLocalRef (native_gameVersion);
				JNIEnv.DeleteLocalRef (native_gameDevice);
			}
		}
		static IntPtr id_open_Landroid_app_Activity_FFLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galsazo_one_reward_popup_StringCallback_;
		/// <summary>
		/// Nested binding for a Java WebViewClient subclass. Only the handle-wrapping constructor
		/// exists, so C# code receives instances from Java rather than creating them.
		/// </summary>
		[global::Android.Runtime.Register ("com/galsazo/one/reward/popup/OneRewardPopup$JSCustomWebViewClient", DoNotGenerateAcw=true)]
		public class JSCustomWebViewClient : global::Android.Webkit.WebViewClient {

			protected JSCustomWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	/// <summary>
	/// Binds a second Java class whose closePopup, passData and setAsComplete can be called from
	/// C#, or from Java into a managed subclass through the n_ handlers. It has no public
	/// constructor, so instances come from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/popup/JSInterface", DoNotGenerateAcw=true)]
	public class JSInterface : global::Java.Lang.Object {

		/// <summary>
		/// This class reference is separate from the popup's because each class_ref looks up its
		/// own Java class name.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_galsazo_one_reward_popup_OneRewardPopup_;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galsazo/one/reward/popup/JSInterface", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSInterface); }
		}

		protected JSInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This cb_closePopup belongs to JSInterface and is distinct from the popup class's field
		/// of the same name.
		/// </summary>
		static Delegate cb_closePopup;
#pragma warning disable 0169
		static Delegate GetClosePopupHandler ()
		{
			if (cb_closePopup == null)
				cb_closePopup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePopup);
			return cb_closePopup;
		}

		static void n_ClosePopup (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper of the Java this without taking ownership, so the virtual
			// ClosePopup below can reach a C# override.
			global::Com.Galsazo.One.Reward.Popup.JSInterface __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Popup.JSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePopup ();
		}
#pragma warning restore 0169

		static IntPtr id_closePopup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='JSInterface']/method[@name='closePopup' and count(parameter)=0]"
		[Register ("closePopup", "()V", "GetClosePopupHandler")]
		public virtual void ClosePopup ()
		{
			if (id_closePopup == IntPtr.Zero)
				id_closePopup = JNIEnv.GetMethodID (class_ref, "closePopup", "()V");
			try {

				// Makes the same virtual-or-nonvirtual choice as the popup's ClosePopup, keyed on
				// this class's own threshold.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closePopup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closePopup", "()V"));
			} finally {
			}
		}

		static Delegate cb_passData_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This delegate type serves a Java call that carries one String; its third IntPtr is that
		/// string's JNI reference.
		/// </summary>
		static Delegate GetPassData_Ljava_lang_String_Handler ()
		{
			if (cb_passData_Ljava_lang_String_ == null)
				cb_passData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PassData_Ljava_lang_String_);
			return cb_passData_Ljava_lang_String_;
		}

		static void n_PassData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galsazo.One.Reward.Popup.JSInterface __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Popup.JSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership, because the
			// caller still holds that reference for the duration of the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PassData (p0);
		}
#pragma warning restore 0169

		static IntPtr id_passData_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='JSInterface']/method[@name='passData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("passData", "(Ljava/lang/String;)V", "GetPassData_Ljava_lang_String_Handler")]
		public virtual unsafe void PassData (string p0)
		{
			if (id_passData_Ljava_lang_String_ == IntPtr.Zero)
				id_passData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "passData", "(Ljava/lang/String;)V");
			// The reference is created before the try, and the finally frees it even if the Java
			// call throws. The single JValue slot matches the one String in the
			// (Ljava/lang/String;)V signature.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_passData_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "passData", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setAsComplete;
#pragma warning disable 0169
		static Delegate GetSetAsCompleteHandler ()
		{
			if (cb_setAsComplete == null)
				cb_setAsComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetAsComplete);
			return cb_setAsComplete;
		}

		/// <summary>
		/// Java's setAsComplete enters here with no arguments, so only the receiver has to be
		/// resolved.
		/// </summary>
		static void n_SetAsComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.Popup.JSInterface __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Popup.JSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAsComplete ();
		}
#pragma warning restore 0169

		static IntPtr id_setAsComplete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='JSInterface']/method[@name='setAsComplete' and count(parameter)=0]"
		[Register ("setAsComplete", "()V", "GetSetAsCompleteHandler")]
		public virtual void SetAsComplete ()
		{
			if (id_setAsComplete == IntPtr.Zero)
				id_setAsComplete = JNIEnv.GetMethodID (class_ref, "setAsComplete", "()V");
			try {

				// Follows the same dispatch pattern with no arguments, so no JValue array is
				// built.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAsComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAsComplete", "()V"));
			} finally {
			}
		}

	}
}
