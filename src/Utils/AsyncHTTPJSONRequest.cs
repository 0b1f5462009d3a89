/*
 * Binds a Java request class to C#: a three-argument constructor builds the Java object, Load and
 * ReportError call its methods, and two string constants mirror its COMPLETE and ERROR fields. The
 * class reference and method IDs are found on first use and cached in static fields that all
 * instances share. Each instance method can also be entered from Java through its n_ handler,
 * which finds the managed wrapper and calls the virtual method, so a C# subclass can override Load
 * or ReportError.
 */
using System;

using Android.Runtime;

namespace Com.Galsazo.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']"
	[global::Android.Runtime.Register ("com/galsazo/utils/AsyncHTTPJSONRequest", DoNotGenerateAcw=true)]
	public partial class AsyncHTTPJSONRequest : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']/field[@name='COMPLETE']"
		[Register ("COMPLETE")]
		public const string Complete = "complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const string Error = "error";

		/// <summary>
		/// Global reference to the Java class, filled by class_ref on first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galsazo/utils/AsyncHTTPJSONRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AsyncHTTPJSONRequest); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer sets whether this wrapper owns the JNI
		/// reference.
		/// </summary>
		protected AsyncHTTPJSONRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_load;
#pragma warning disable 0169
		/// <summary>
		/// Caches one delegate for Java calls to load; the runtime finds this getter by the name in
		/// Load's Register attribute.
		/// </summary>
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Load);
			return cb_load;
		}

		static IntPtr n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.Utils.AsyncHTTPJSONRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Utils.AsyncHTTPJSONRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned back into a new local JNI reference, which becomes the
			// value Java receives.
			return JNIEnv.ToLocalJniHandle (__this.Load ());
		}
#pragma warning restore 0169

		static IntPtr id_load;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()Lcom/galsazo/utils/AsyncHTTPJSONRequest;", "GetLoadHandler")]
		public virtual unsafe global::Com.Galsazo.Utils.AsyncHTTPJSONRequest Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()Lcom/galsazo/utils/AsyncHTTPJSONRequest;");
			try {

				// TransferLocalRef hands the returned local reference to the wrapper that
				// GetObject produces, so it is not deleted here. A subclass takes the nonvirtual
				// branch, so base.Load() reaches Java instead of recursing into its own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galsazo.Utils.AsyncHTTPJSONRequest> (JNIEnv.CallObjectMethod  (Handle, id_load), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galsazo.Utils.AsyncHTTPJSONRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", "()Lcom/galsazo/utils/AsyncHTTPJSONRequest;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_reportError_I;
#pragma warning disable 0169
		static Delegate GetReportError_IHandler ()
		{
			if (cb_reportError_I == null)
				cb_reportError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ReportError_I);
			return cb_reportError_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI int and is passed straight to the virtual method, with no
		/// conversion or reference to release.
		/// </summary>
		static void n_ReportError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galsazo.Utils.AsyncHTTPJSONRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Utils.AsyncHTTPJSONRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportError (p0);
		}
#pragma warning restore 0169

		static IntPtr id_reportError_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']/method[@name='reportError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("reportError", "(I)V", "GetReportError_IHandler")]
		public virtual unsafe void ReportError (int p0)
		{
			if (id_reportError_I == IntPtr.Zero)
				id_reportError_I = JNIEnv.GetMethodID (class_ref, "reportError", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportError_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportError", "(I)V"), __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Lorg_json_JSONObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']/constructor[@name='AsyncHTTPJSONRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galsazo.events.EventCallback'] and parameter[3][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;Lorg/json/JSONObject;)V", "")]
		public unsafe AsyncHTTPJSONRequest (string p0, global::Com.Galsazo.Events.IEventCallback p1, global::Org.Json.JSONObject p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference; the callback and the JSON object are
			// passed by their existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments are packed before the subclass check because both creation paths pass
				// the same three values.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a C# subclass the Java class is found from the managed type. The early
				// return still runs the finally, so native_p0 is deleted on this path too.
				if (GetType () != typeof (AsyncHTTPJSONRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;Lorg/json/JSONObject;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;Lorg/json/JSONObject;)V", __args);
					return;
				}

				// Example: the first base-class construction looks up the constructor ID, and the
				// second finds it nonzero and goes straight to StartCreateInstance.
				if (id_ctor_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;Lorg/json/JSONObject;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Lorg_json_JSONObject_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Lorg_json_JSONObject_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
