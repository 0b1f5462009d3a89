using System;

using Android.Runtime;

namespace Com.Galsazo.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']"
	[global::Android.Runtime.Register ("com/galsazo/utils/AsyncHTTPJSONRequest", DoNotGenerateAcw=true)]
	public partial class AsyncHTTPJSONRequest : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']/field[@name='COMPLETE']"
		[Register ("COMPLETE")]
		public const string Complete = (string) "complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='AsyncHTTPJSONRequest']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const string Error = (string) "error";

		/// <summary>
		/// Handle filled lazily by FindClass and reused by all members.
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

		protected AsyncHTTPJSONRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Load);
			return cb_load;
		}

		/// <summary>
		/// The returned object is handed back to Java as a new local ref that Java then owns.
		/// </summary>
		static IntPtr n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.Utils.AsyncHTTPJSONRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Utils.AsyncHTTPJSONRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

				// Load returns a request object, so callers can chain; the returned local ref is
				// released after wrapping.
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
		/// Java reports an int error code through this callback to the managed ReportError.
		/// </summary>
		static void n_ReportError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galsazo.Utils.AsyncHTTPJSONRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Utils.AsyncHTTPJSONRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportError (p0);
		}
#pragma warning restore 0169

		static IntPtr id_reportError_I;
		static IntPtr id_ctor_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Lorg_json_JSONObject_;
	}
}
