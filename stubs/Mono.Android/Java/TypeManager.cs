// Stand-in for Java.Interop.TypeManager: keeps the package mappings each binding assembly
// registers (calling its __TypeRegistrations.RegisterPackages once, as the Android runtime does
// at start) and finds the managed type for a "Java" class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (registered) {
				for (int n = 0; n < packages.Length; n++)
					TypeManager.packages.Add ((packages [n], lookups [n]));
			}
		}

		/// <summary>Mappings are "javaName:managedName" entries.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			var entry = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return entry?.Substring (prefix.Length);
		}

		/// <summary>The managed type for a "Java" object's class: walking up its classes, what the
		/// registered packages map it to, else the type whose [Register] names it; else the type asked for.</summary>
		internal static Type GetManagedType (Type javaType, Type wanted)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			foreach (var assembly in assemblies) {
				var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations");
				lock (registered)
					if (registrations == null || !registered.Add (assembly))
						continue;
				registrations.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			}
			for (var type = javaType; type != null; type = type.BaseType) {
				string javaName = JNIEnv.JavaName (type);
				Type found;
				lock (registered)
					found = packages.Where (p => javaName.StartsWith (p.Package + "/", StringComparison.Ordinal)).Select (p => p.Lookup (javaName)).FirstOrDefault (t => t != null);
				found ??= assemblies.SelectMany (Types).FirstOrDefault (t => t.IsClass && t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaName);
				if (found != null && wanted.IsAssignableFrom (found))
					return found;
			}
			return wanted;
		}

		static IEnumerable<Type> Types (Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}
	}
}
