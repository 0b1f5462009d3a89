// Stand-in for Android.Runtime.JNIEnv: serves the binding's JNI calls from C# classes whose
// namespace and name are the Java ones, resolving members by Java name and JNI signature.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	/// <summary>
	/// Serves the binding's JNI calls by reflection instead of a JVM: class handles name
	/// System.Type objects, method and field IDs name the MethodBase or FieldInfo whose JNI
	/// signature matches, and calls and field accesses go through MethodBase.Invoke and FieldInfo.
	/// All handles come from JniHandles.NewRef, and each member ID is made once per class, name and
	/// signature and then kept in members. Unlike Android's JNIEnv, a missing class or member
	/// raises InvalidOperationException rather than a Java exception, and an exception thrown by a
	/// called method reaches the caller as that managed exception, not as a Java throwable.
	/// </summary>
	public static class JNIEnv
	{
		static readonly Dictionary<string, IntPtr> members = new Dictionary<string, IntPtr> ();

		// Classes

		public static IntPtr FindClass (string classname)
		{
			return JniHandles.NewRef (FindType (classname));
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		/// <summary>The "Java" class of a JNI name (a/b/C$D is the nested C# class a.b.C+D), loading
		/// the assemblies beside the program, as a class path, when it is not loaded yet.</summary>
		internal static Type FindType (string classname)
		{
			if (classname == "java/lang/String")
				return typeof (string);
			if (classname == "java/lang/Object")
				return typeof (object);
			string name = classname.Replace ('/', '.').Replace ('$', '+');
			Type type = Search (name);
			if (type == null) {
				var loaded = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name));
				foreach (string path in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
					if (loaded.Contains (Path.GetFileNameWithoutExtension (path)))
						continue;
					try {
						type = Assembly.Load (AssemblyName.GetAssemblyName (path)).GetType (name);
					} catch (Exception e) when (e is BadImageFormatException || e is FileLoadException) {
					}
					if (type != null)
						break;
				}
			}
			return type ?? throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + classname);
		}

		static Type Search (string name)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				var type = assembly.GetType (name);
				if (type != null)
					return type;
			}
			return null;
		}

		/// <summary>The JNI name of a "Java" class.</summary>
		internal static string JavaName (Type type)
		{
			if (type == typeof (string))
				return "java/lang/String";
			if (type == typeof (object))
				return "java/lang/Object";
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		static string Descriptor (Type type)
		{
			if (type == typeof (void)) return "V";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (float)) return "F";
			return "L" + JavaName (type) + ";";
		}

		internal static string Signature (MethodBase method)
		{
			string args = string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType)));
			return "(" + args + ")" + Descriptor (method is MethodInfo info ? info.ReturnType : typeof (void));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JniHandles.NewRef (JniHandles.Target (jobject).GetType ());
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return ((Type) JniHandles.Target (clazz)).IsInstanceOfType (JniHandles.Target (obj));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaName (JniHandles.Target (jobject).GetType ());
		}

		// Members: resolved once by class, name and signature; a miss throws, as a JVM would.

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return Member (kls, name, signature, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return Member (kls, name, signature, true);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return Field (kls, name, signature, BindingFlags.Instance);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return Field (kls, name, signature, BindingFlags.Static);
		}

		static IntPtr Member (IntPtr kls, string name, string signature, bool isStatic)
		{
			var type = (Type) JniHandles.Target (kls);
			return Cached (type, name, signature, () => {
				IEnumerable<MethodBase> candidates;
				if (name == "<init>")
					candidates = type.GetConstructors ();
				else {
					var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
					candidates = type.GetMethods (flags).Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ()))
						.Where (m => m.Name == name || (name == "toString" && m.Name == "ToString"));
				}
				var found = candidates.FirstOrDefault (m => Signature (m) == signature);
				return found ?? throw new InvalidOperationException ("java.lang.NoSuchMethodError: " + JavaName (type) + "." + name + signature);
			});
		}

		static IntPtr Field (IntPtr kls, string name, string signature, BindingFlags kind)
		{
			var type = (Type) JniHandles.Target (kls);
			return Cached (type, name, signature, () => {
				var field = type.GetField (name, BindingFlags.Public | kind);
				if (field == null || Descriptor (field.FieldType) != signature)
					throw new InvalidOperationException ("java.lang.NoSuchFieldError: " + JavaName (type) + "." + name + " " + signature);
				return field;
			});
		}

		static IntPtr Cached (Type type, string name, string signature, Func<MemberInfo> resolve)
		{
			string key = type.AssemblyQualifiedName + " " + name + signature;
			lock (members) {
				if (members.TryGetValue (key, out var id))
					return id;
			}
			var handle = JniHandles.NewRef (resolve ());
			lock (members)
				members [key] = handle;
			return handle;
		}

		// References and strings

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JniHandles.NewRef (JniHandles.Target (jobject));
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JniHandles.Delete (jobject);
		}

		/// <summary>
		/// Local and global references share one table here, so both deletes remove the same entry;
		/// JNI keeps the two kinds apart, and a local reference also ends when its native frame
		/// returns.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JniHandles.Delete (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		}

		public static IntPtr NewString (string text)
		{
			return JniHandles.NewRef (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) JniHandles.Target (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (value);
			return text;
		}

		// Calls. The "Java" classes have no managed overrides, so a nonvirtual call is the same call.

		static unsafe object Invoke (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var method = (MethodBase) JniHandles.Target (jmethod);
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			// Each JValue is read by the managed parameter type: only int and float are read as
			// values and every other type as a reference handle, whereas JNI reads jboolean, jlong
			// and the other primitives as values too.
			for (int n = 0; n < parameters.Length; n++) {
				Type type = parameters [n].ParameterType;
				if (type == typeof (int)) values [n] = args [n].i;
				else if (type == typeof (float)) values [n] = args [n].f;
				else values [n] = JniHandles.Target (args [n].l);
			}
			try {
				return method.Invoke (method.IsStatic ? null : JniHandles.Target (jobject), values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Invoke (jobject, jmethod, null);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Invoke (jobject, jmethod, null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Invoke (jobject, jmethod, null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Invoke (jobject, jmethod, parms);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Invoke (jobject, jmethod, null);
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Invoke (jobject, jmethod, null);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JniHandles.NewRef (Invoke (jobject, jmethod, null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JniHandles.NewRef (Invoke (jobject, jmethod, parms));

		/// <summary>
		/// jclass is ignored here and MethodBase.Invoke dispatches virtually, whereas JNI's
		/// nonvirtual calls run the implementation declared by jclass and skip any override.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke (jobject, jmethod, null);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool) Invoke (jobject, jmethod, null);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Invoke (jobject, jmethod, null);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Invoke (jobject, jmethod, parms);
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (long) Invoke (jobject, jmethod, null);
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (float) Invoke (jobject, jmethod, null);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JniHandles.NewRef (Invoke (jobject, jmethod, null));

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jclass, jmethod, parms);
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => Invoke (jclass, jmethod, null);

		// Fields

		static object Get (IntPtr jobject, IntPtr jfieldID)
		{
			var field = (FieldInfo) JniHandles.Target (jfieldID);
			return field.GetValue (field.IsStatic ? null : JniHandles.Target (jobject));
		}

		static void Set (IntPtr jobject, IntPtr jfieldID, object value)
		{
			var field = (FieldInfo) JniHandles.Target (jfieldID);
			field.SetValue (field.IsStatic ? null : JniHandles.Target (jobject), value);
		}

		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => (float) Get (jobject, jfieldID);
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => (bool) Get (jobject, jfieldID);
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => JniHandles.NewRef (Get (jobject, jfieldID));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JniHandles.NewRef (Get (jclass, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => Set (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Set (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Set (jobject, jfieldID, JniHandles.Target (val));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Set (jclass, jfieldID, JniHandles.Target (val));

		// Construction, split as in JNI: Start allocates the object, Finish runs its constructor.

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var type = (Type) JniHandles.Target (jclass);
			return JniHandles.NewRef (System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (type));
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId, (JValue*) null);
		}

		/// <summary>A managed subclass gets a peer of the nearest bound "Java" class.</summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			while (type.GetCustomAttribute<RegisterAttribute> (false) == null)
				type = type.BaseType;
			var jclass = FindClass (type.GetCustomAttribute<RegisterAttribute> (false).Name);
			try {
				return StartCreateInstance (jclass, IntPtr.Zero, constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, args);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			Invoke (instance, constructorId, constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				Invoke (instance, constructorId, args);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var jclass = GetObjectClass (instance);
			try {
				Invoke (instance, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, args);
		}
	}
}
