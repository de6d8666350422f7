/*
 * Resolves Java class names in one package to managed types on demand. RegisterPackages hands
 * TypeManager the package prefix paired with a converter. On first use the converter builds its
 * mapping table, where each entry joins a Java name and a managed type name with a colon, and
 * passes it with the requested name to Lookup, which returns the matching System.Type.
 */
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// Registers a package prefix together with its lookup, so that Java types under
			// "com/torvarel/internal/listeners" resolve to managed types on demand.
			TypeManager.RegisterPackages (
					new string[]{
						"com/torvarel/internal/listeners"
					},
					new System.Converter<string, System.Type>[]{
						lookup_com_torvarel_internal_listeners_package
					});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped class gives null here and never reaches Type.GetType.
			if (t == null)
				return null;
			return System.Type.GetType (t);
		}

		static string[] package_com_torvarel_internal_listeners_mappings;
		static System.Type lookup_com_torvarel_internal_listeners_package (string klass)
		{
			if (package_com_torvarel_internal_listeners_mappings == null)
				package_com_torvarel_internal_listeners_mappings = new string[]{
					"com/torvarel/internal/listeners/RequestFlushListener$FlushReason:Com.Torvarel.Internal.Listeners.RequestFlushListenerFlushReason"
				};
			return Lookup (package_com_torvarel_internal_listeners_mappings, klass);
		}
	}
}
