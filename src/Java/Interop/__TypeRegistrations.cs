/*
 * Registers package-to-type lookups with the runtime's TypeManager and resolves a Java class name
 * to a managed Type through a mapping table.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
					},
					new Converter<string, Type>[] {
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// When no mapping exists, null is returned without calling Type.GetType.
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
