/*
 * Wraps a Java object that holds a transaction event and the previous status id, either around an
 * existing reference or by running the Java constructor with a JSONObject. The handle set at
 * construction is what both getters call through, and each getter caches its method ID statically
 * on first use. Getters call virtually for this exact type and non-virtually on the bound Java
 * class for managed subclasses. The n_ callbacks and their lazily created delegates let Java
 * invoke a managed override of either getter.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galsazo.One.Reward.Models
{
    [Register ("com/galsazo/one/reward/models/StatusChangeModel", DoNotGenerateAcw=true)]
    public class StatusChangeModel : Java.Lang.Object {
        /// <summary>
        /// Holds the cached class handle, which stays zero until class_ref first calls FindClass.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Wraps an existing Java reference, and transfer decides whether this wrapper takes
        /// ownership of it.
        /// </summary>
        protected StatusChangeModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/galsazo/one/reward/models/StatusChangeModel", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Getters compare this against GetType() to decide whether the caller is a managed
        /// subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (StatusChangeModel); }
        }

        static IntPtr id_ctor_Lorg_json_JSONObject_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusChangeModel']/constructor[@name='StatusChangeModel' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe StatusChangeModel (global::Org.Json.JSONObject p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java instance when a peer is already attached to this object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // A subclass is created from its own registered Java type, so the subclass's Java
                // class is the one constructed.
                if (GetType () != typeof (StatusChangeModel)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
                    return;
                }

                if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // The finish step runs the Java constructor after the start step has bound the
                // handle, so callbacks during construction resolve to this object.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Caches the delegate for routing Java getEvent calls into a managed override, created
        /// once by GetGetEventHandler.
        /// </summary>
        static Delegate cb_getEvent;
#pragma warning disable 0169
        static Delegate GetGetEventHandler ()
        {
            if (cb_getEvent == null)
                cb_getEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEvent);
            return cb_getEvent;
        }

        static IntPtr n_GetEvent (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galsazo.One.Reward.Models.StatusChangeModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.StatusChangeModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the managed peer without owning native__this and returns a new local
            // reference to its Event, since JNI can only return a handle.
            return JNIEnv.ToLocalJniHandle (__this.Event);
        }
#pragma warning restore 0169

        static IntPtr id_getEvent;
        public virtual unsafe global::Com.Galsazo.One.Reward.Models.TransactionEventModel Event {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusChangeModel']/method[@name='getEvent' and count(parameter)=0]"
            [Register ("getEvent", "()Lcom/galsazo/one/reward/models/TransactionEventModel;", "GetGetEventHandler")]
            get {
                if (id_getEvent == IntPtr.Zero)
                    id_getEvent = JNIEnv.GetMethodID (class_ref, "getEvent", "()Lcom/galsazo/one/reward/models/TransactionEventModel;");
                try {

                    // TransferLocalRef lets the TransactionEventModel wrapper take ownership of
                    // the returned local reference. A subclass uses the non-virtual call so that
                    // an override calling base reaches the Java method instead of recursing into
                    // itself.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.TransactionEventModel> (JNIEnv.CallObjectMethod  (Handle, id_getEvent), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.TransactionEventModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEvent", "()Lcom/galsazo/one/reward/models/TransactionEventModel;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getPreviousStatusId;
#pragma warning disable 0169
        static Delegate GetGetPreviousStatusIdHandler ()
        {
            if (cb_getPreviousStatusId == null)
                cb_getPreviousStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreviousStatusId);
            return cb_getPreviousStatusId;
        }

        /// <summary>
        /// Java calls this entry point for getPreviousStatusId, and it returns the managed peer's
        /// PreviousStatusId so any override runs.
        /// </summary>
        static int n_GetPreviousStatusId (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galsazo.One.Reward.Models.StatusChangeModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.StatusChangeModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PreviousStatusId;
        }
#pragma warning restore 0169

        static IntPtr id_getPreviousStatusId;
        public virtual unsafe int PreviousStatusId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusChangeModel']/method[@name='getPreviousStatusId' and count(parameter)=0]"
            [Register ("getPreviousStatusId", "()I", "GetGetPreviousStatusIdHandler")]
            get {
                if (id_getPreviousStatusId == IntPtr.Zero)
                    id_getPreviousStatusId = JNIEnv.GetMethodID (class_ref, "getPreviousStatusId", "()I");
                try {

                    // As with Event, a managed subclass gets a non-virtual call on ThresholdClass
                    // so it does not loop back through n_GetPreviousStatusId.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getPreviousStatusId);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviousStatusId", "()I"));
                } finally {
                }
            }
        }

    }
}
