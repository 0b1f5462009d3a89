/*
 * IEventCallbackInvoker lets C# call pass on a Java object that implements EventCallback. It also
 * routes Java's calls of pass on a C# implementer, such as Program's Listener, to that object's
 * Pass.
 */
using System;

using Android.Runtime;

namespace Com.Galsazo.Events
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galsazo.events']/interface[@name='EventCallback']"
	[global::Android.Runtime.Register ("com/galsazo/events/EventCallback", DoNotGenerateAcw=true)]
	internal class IEventCallbackInvoker : global::Java.Lang.Object, IEventCallback {

		/// <summary>
		/// Loaded once when the type is first initialised; it is used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galsazo/events/EventCallback");
		IntPtr class_ref;

		public IEventCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method IDs are looked up on the object's concrete class, so that class is kept as a
			// global reference and the temporary local reference is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventCallbackInvoker); }
		}

		public static IEventCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is refused with an
			// InvalidCastException that names its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.events.EventCallback"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once. Zeroing the field makes a second Dispose skip the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_pass_Lcom_galsazo_events_Event_;
#pragma warning disable 0169
		static Delegate GetPass_Lcom_galsazo_events_Event_Handler ()
		{
			if (cb_pass_Lcom_galsazo_events_Event_ == null)
				cb_pass_Lcom_galsazo_events_Event_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Pass_Lcom_galsazo_events_Event_);
			return cb_pass_Lcom_galsazo_events_Event_;
		}

		/// <summary>
		/// Called from Java. Both the callback and the event are wrapped without taking ownership
		/// of their handles.
		/// </summary>
		static void n_Pass_Lcom_galsazo_events_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galsazo.Events.IEventCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.IEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galsazo.Events.Event p0 = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Pass (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// This is an instance field, not a static one, because each wrapped object may have a
		/// different concrete class.
		/// </summary>
		IntPtr id_pass_Lcom_galsazo_events_Event_;
		public unsafe void Pass (global::Com.Galsazo.Events.Event p0)
		{
			if (id_pass_Lcom_galsazo_events_Event_ == IntPtr.Zero)
				id_pass_Lcom_galsazo_events_Event_ = JNIEnv.GetMethodID (class_ref, "pass", "(Lcom/galsazo/events/Event;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_pass_Lcom_galsazo_events_Event_, __args);
		}
	}
}
