/*
 * Wraps a Java object and exposes its minimum points, status id, label and backing JSONObject to
 * managed code through JNI calls. An instance either wraps an existing Java reference or runs the
 * Java constructor with a JSONObject, and the handle it ends up with is what every getter calls
 * through. On first use, each getter caches its JNI method ID in a static field. It then calls
 * virtually for this exact type, or non-virtually on the bound Java class for managed subclasses.
 * The static n_ methods and their cached delegates carry calls the other way, letting Java reach a
 * managed override and get its value back as a JNI type.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galsazo.One.Reward.Models
{
    /// <summary>
    /// Maps this type to the named Java class, and DoNotGenerateAcw stops a Java wrapper from being
    /// produced for the binding itself, because the Java class already exists.
    /// </summary>
    [Register ("com/galsazo/one/reward/models/StatusBracketModel", DoNotGenerateAcw=true)]
    public class StatusBracketModel : Java.Lang.Object {
        /// <summary>
        /// Holds the class handle that FindClass fills in on first access to class_ref and reuses
        /// afterwards; it stays zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Wraps a Java object that already exists, and transfer decides whether this wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected StatusBracketModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/galsazo/one/reward/models/StatusBracketModel", ref java_class_handle);
            }
        }

        /// <summary>
        /// This and ThresholdType mark where this binding ends and managed subclasses begin, and
        /// each getter compares GetType() with ThresholdType to pick its call path.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (StatusBracketModel); }
        }

        /// <summary>
        /// Stores the Java constructor ID, which is looked up once and reused only when the exact
        /// type is being constructed.
        /// </summary>
        static IntPtr id_ctor_Lorg_json_JSONObject_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusBracketModel']/constructor[@name='StatusBracketModel' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe StatusBracketModel (global::Org.Json.JSONObject p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached to this object, the constructor returns without
            // creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Holds the single JNI argument slot that carries the JSONObject reference, stack
                // allocated so it lives only for this call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // For a managed subclass, the Java instance is created from the subclass's own
                // registered type by signature, so its Java class is instantiated instead of the
                // base one.
                if (GetType () != typeof (StatusBracketModel)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Splits construction into start and finish so the handle is set on this
                    // managed object before the Java constructor runs. Callbacks made during
                    // construction can then find their managed peer.
                    JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
                    return;
                }

                if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Caches the delegate that the runtime uses to route Java calls of getMinPoints into a
        /// managed override, and it is created at most once.
        /// </summary>
        static Delegate cb_getMinPoints;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler named in the Register attribute on MinPoints, and it builds the
        /// wrapper delegate around n_GetMinPoints on first request.
        /// </summary>
        static Delegate GetGetMinPointsHandler ()
        {
            if (cb_getMinPoints == null)
                cb_getMinPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinPoints);
            return cb_getMinPoints;
        }

        /// <summary>
        /// Java calls this entry point to look up the managed peer without taking ownership of
        /// native__this. It returns that peer's MinPoints, so a subclass override is the code that
        /// runs.
        /// </summary>
        static int n_GetMinPoints (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galsazo.One.Reward.Models.StatusBracketModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.StatusBracketModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MinPoints;
        }
#pragma warning restore 0169

        static IntPtr id_getMinPoints;
        public virtual unsafe int MinPoints {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusBracketModel']/method[@name='getMinPoints' and count(parameter)=0]"
            [Register ("getMinPoints", "()I", "GetGetMinPointsHandler")]
            get {
                if (id_getMinPoints == IntPtr.Zero)
                    id_getMinPoints = JNIEnv.GetMethodID (class_ref, "getMinPoints", "()I");
                try {

                    // For the exact type, a virtual JNI call lets Java dispatch normally. For a
                    // subclass, a non-virtual call on ThresholdClass runs the bound Java method
                    // directly, because a virtual call would come back through n_GetMinPoints into
                    // the override and recurse when it calls base.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getMinPoints);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinPoints", "()I"));
                } finally {
                }
            }
        }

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
            Com.Galsazo.One.Reward.Models.StatusBracketModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.StatusBracketModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a local reference to the managed Obj's peer, because a JNI return has to
            // be a handle rather than a managed object.
            return JNIEnv.ToLocalJniHandle (__this.Obj);
        }
#pragma warning restore 0169

        static IntPtr id_getObj;
        public virtual unsafe global::Org.Json.JSONObject Obj {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusBracketModel']/method[@name='getObj' and count(parameter)=0]"
            [Register ("getObj", "()Lorg/json/JSONObject;", "GetGetObjHandler")]
            get {
                if (id_getObj == IntPtr.Zero)
                    id_getObj = JNIEnv.GetMethodID (class_ref, "getObj", "()Lorg/json/JSONObject;");
                try {

                    // TransferLocalRef gives the returned local reference to the JSONObject
                    // wrapper, which then owns it.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getObj), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObj", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getStatusId;
#pragma warning disable 0169
        static Delegate GetGetStatusIdHandler ()
        {
            if (cb_getStatusId == null)
                cb_getStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusId);
            return cb_getStatusId;
        }

        static int n_GetStatusId (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galsazo.One.Reward.Models.StatusBracketModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.StatusBracketModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StatusId;
        }
#pragma warning restore 0169

        static IntPtr id_getStatusId;
        public virtual unsafe int StatusId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusBracketModel']/method[@name='getStatusId' and count(parameter)=0]"
            [Register ("getStatusId", "()I", "GetGetStatusIdHandler")]
            get {
                if (id_getStatusId == IntPtr.Zero)
                    id_getStatusId = JNIEnv.GetMethodID (class_ref, "getStatusId", "()I");
                try {

                    // Chooses between a virtual and a non-virtual call, as MinPoints does, with
                    // the same reason of avoiding a loop back into a managed override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getStatusId);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusId", "()I"));
                } finally {
                }
            }
        }

        static Delegate cb_getStatusLabel;
#pragma warning disable 0169
        static Delegate GetGetStatusLabelHandler ()
        {
            if (cb_getStatusLabel == null)
                cb_getStatusLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusLabel);
            return cb_getStatusLabel;
        }

        static IntPtr n_GetStatusLabel (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galsazo.One.Reward.Models.StatusBracketModel __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.StatusBracketModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Creates a new Java string from the managed label so it can cross back to Java as the
            // return value.
            return JNIEnv.NewString (__this.StatusLabel);
        }
#pragma warning restore 0169

        static IntPtr id_getStatusLabel;
        public virtual unsafe string StatusLabel {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='StatusBracketModel']/method[@name='getStatusLabel' and count(parameter)=0]"
            [Register ("getStatusLabel", "()Ljava/lang/String;", "GetGetStatusLabelHandler")]
            get {
                if (id_getStatusLabel == IntPtr.Zero)
                    id_getStatusLabel = JNIEnv.GetMethodID (class_ref, "getStatusLabel", "()Ljava/lang/String;");
                try {

                    // GetString converts the returned Java string to a managed string, and
                    // TransferLocalRef releases the local reference once that is done.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStatusLabel), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

    }
}
