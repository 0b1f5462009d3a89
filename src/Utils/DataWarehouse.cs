/*
 * Gives C# access to a Java class's static state: four static String fields are exposed as
 * read-write properties, and a static log method takes four strings and a JSON object. Each
 * property caches its JNI field ID in a static slot that its getter and setter share, so whichever
 * runs first does the lookup. Values cross the boundary as fresh Java strings, and every local
 * reference made along the way is released before the accessor returns. A public no-argument
 * constructor creates a new Java instance, or a subclass's Java class when called from a C#
 * subclass.
 */
using System;

using Android.Runtime;

namespace Com.Galsazo.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']"
	[global::Android.Runtime.Register ("com/galsazo/utils/DataWarehouse", DoNotGenerateAcw=true)]
	public class DataWarehouse : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "com.galsazo.utils.DataWarehouse";
		/// <summary>
		/// Field ID for the Java URL field; it stays zero until the first get or set.
		/// </summary>
		static IntPtr URL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']/field[@name='URL']"
		[Register ("URL")]
		public static string Url {
			get {
				if (URL_jfieldId == IntPtr.Zero)
					URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URL", "Ljava/lang/String;");
				// Reads the current Java value on every access and caches nothing on the managed
				// side, so a change made from Java shows up on the next get.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URL_jfieldId);
				// TransferLocalRef lets GetString free the field's local reference once the
				// characters are copied out.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (URL_jfieldId == IntPtr.Zero)
					URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URL", "Ljava/lang/String;");
				// The new Java string needs its local reference only during the set. After
				// SetStaticField, the Java field refers to the string itself, so the local
				// reference can be deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, URL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// AppKey follows the same get and set pattern as Url, with its own cached field ID.
		/// </summary>
		static IntPtr appKey_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']/field[@name='appKey']"
		[Register ("appKey")]
		public static string AppKey {
			get {
				if (appKey_jfieldId == IntPtr.Zero)
					appKey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appKey", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, appKey_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (appKey_jfieldId == IntPtr.Zero)
					appKey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appKey", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, appKey_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// AppUserId repeats the pattern; its field ID is independent of the other three.
		/// </summary>
		static IntPtr appUserId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']/field[@name='appUserId']"
		[Register ("appUserId")]
		public static string AppUserId {
			get {
				if (appUserId_jfieldId == IntPtr.Zero)
					appUserId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appUserId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, appUserId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (appUserId_jfieldId == IntPtr.Zero)
					appUserId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appUserId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, appUserId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// SessionId repeats the pattern once more, against the Java sessionId field.
		/// </summary>
		static IntPtr sessionId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']/field[@name='sessionId']"
		[Register ("sessionId")]
		public static string SessionId {
			get {
				if (sessionId_jfieldId == IntPtr.Zero)
					sessionId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sessionId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sessionId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sessionId_jfieldId == IntPtr.Zero)
					sessionId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sessionId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, sessionId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global class reference shared by all four properties, Log and the constructor.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galsazo/utils/DataWarehouse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataWarehouse); }
		}

		protected DataWarehouse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']/constructor[@name='DataWarehouse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DataWarehouse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and only its wrapper is
			// being built, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass gets its own Java class created from the managed type, so its
				// overrides can be reached from Java.
				if (GetType () != typeof (DataWarehouse)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_log_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.utils']/class[@name='DataWarehouse']/method[@name='log' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.json.JSONObject']]"
		[Register ("log", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		[ObsoleteAttribute ("This method has been deprecated.")]
		public static unsafe void Log (string p0, string p1, string p2, string p3, global::Org.Json.JSONObject p4)
		{
			// This is a static call, so only the class reference is needed and no instance.
			if (id_log_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_log_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "log", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V");
			// The four string arguments become four local references, and all four are deleted in
			// the finally even if log throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Five slots hold the 4 strings at indexes 0 to 3 and the JSON object at index 4,
			// matching the order of the signature.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			// The JSON object is passed by its existing handle, so it needs no cleanup afterwards.
			__args [4] = new JValue (p4);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_log_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
