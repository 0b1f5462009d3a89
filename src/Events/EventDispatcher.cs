/*
 * Binds Java's com.galsazo.events.EventDispatcher, which keeps listeners by event type.
 * AddEventListener turns the type into a Java string and hands the callback's Java peer to Java's
 * addEventListener. The Java dispatcher can then call pass on that peer, which reaches the C# Pass
 * through IEventCallbackInvoker. The n_ handler lets Java calls of addEventListener reach a C#
 * subclass's override.
 */
using System;

using Android.Runtime;

namespace Com.Galsazo.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventDispatcher']"
	[global::Android.Runtime.Register ("com/galsazo/events/EventDispatcher", DoNotGenerateAcw=true)]
	public partial class EventDispatcher : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galsazo/events/EventDispatcher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventDispatcher); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime decides ownership through transfer.
		/// </summary>
		protected EventDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only once. The Register attribute on AddEventListener refers to
		/// this method by name.
		/// </summary>
		static Delegate GetAddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Handler ()
		{
			if (cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ == null)
				cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_);
			return cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_;
		}

		/// <summary>
		/// Converts the Java string and callback without taking their references, then calls the
		/// virtual method, so a C# override runs.
		/// </summary>
		static void n_AddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galsazo.Events.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galsazo.Events.IEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.IEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventDispatcher']/method[@name='addEventListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galsazo.events.EventCallback']]"
		[Register ("addEventListener", "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;)V", "GetAddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Handler")]
		public virtual unsafe void AddEventListener (string p0, global::Com.Galsazo.Events.IEventCallback p1)
		{
			// The method ID is looked up on the first call and reused afterwards.
			if (id_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ == IntPtr.Zero)
				id_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ = JNIEnv.GetMethodID (class_ref, "addEventListener", "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;)V");
			// NewString creates a local reference that this method owns; the finally block deletes
			// it even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The callback is passed as its Java peer. A C# listener must derive from
			// Java.Lang.Object to have one, as Listener in Program does.
			__args [1] = new JValue (p1);
			try {

				// A virtual call when the type is exactly EventDispatcher; otherwise a nonvirtual
				// call to Java's method, so a C# override calling base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEventListener", "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
