/*
 * Wraps a Java object that implements the string callback interface so that C# can call its pass
 * method, and routes Java calls to pass into a managed implementation. The wrapper keeps a global
 * reference to the object's own runtime class, looks up pass on that class, and releases the
 * reference on Dispose.
 */
using System;

using Android.Runtime;

namespace Com.Galsazo.One.Reward.Popup
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galsazo.one.reward.popup']/interface[@name='StringCallback']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/popup/StringCallback", DoNotGenerateAcw=true)]
	internal class IStringCallbackInvoker : global::Java.Lang.Object, IStringCallback {

		/// <summary>
		/// Looked up once when the type is initialized, and used only to check instances in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galsazo/one/reward/popup/StringCallback");
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong class throws
		/// InvalidCastException before any wrapper exists.
		/// </summary>
		public IStringCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class is kept, not the interface, so method lookups hit the concrete
			// implementation. The local reference is promoted to a global one so it outlives this
			// constructor, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IStringCallbackInvoker); }
		}

		public static IStringCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStringCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.popup.StringCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_pass_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPass_Ljava_lang_String_Handler ()
		{
			if (cb_pass_Ljava_lang_String_ == null)
				cb_pass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Pass_Ljava_lang_String_);
			return cb_pass_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached when Java calls pass on a managed implementation; the string is copied without
		/// taking ownership of its reference.
		/// </summary>
		static void n_Pass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galsazo.One.Reward.Popup.IStringCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Popup.IStringCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Pass (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// This field is per instance rather than static because each wrapper's class_ref can be a
		/// different Java class.
		/// </summary>
		IntPtr id_pass_Ljava_lang_String_;
		public unsafe void Pass (string p0)
		{
			if (id_pass_Ljava_lang_String_ == IntPtr.Zero)
				id_pass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pass", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_pass_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
