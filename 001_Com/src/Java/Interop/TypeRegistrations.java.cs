/*
 * Registers an empty set of Java package mappings with the type manager and resolves mapped Java
 * type names to managed types.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[] {
				},
				new global::System.Converter<string, global::System.Type>[] {
				}
			);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped name yields null rather than an exception.
			if (type == null) {
				return null;
			}
			return global::System.Type.GetType (type);
		}
	}
}
