/*
 * Registers a lazy lookup from Java types to managed types for the org/jose4j/jwt/consumer package
 * with the Android type manager. Each lookup builds the package's mapping table on first use, then
 * resolves a JNI class name to a managed type, or to null when the name is not mapped.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new[] { "org/jose4j/jwt/consumer" },
				new Converter<string, Type> [] { lookup_org_jose4j_jwt_consumer_package });
		}

		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			if (TypeManager.LookupTypeMapping (mappings, javaType) is {} mapping)
				return Type.GetType (mapping);
			return null;
		}

		static string [] package_org_jose4j_jwt_consumer_mappings;

		static Type lookup_org_jose4j_jwt_consumer_package (string klass)
		{
			if (package_org_jose4j_jwt_consumer_mappings == null) {
				// Each entry pairs a JNI class name with a managed type name, separated by a
				// colon.
				package_org_jose4j_jwt_consumer_mappings = new string [] {
				    "org/jose4j/jwt/consumer/ErrorCodeValidator$Error:Org.Jose4j.Jwt.Consumer.IErrorCodeValidator/Error",
				};
			}
			return Lookup (package_org_jose4j_jwt_consumer_mappings, klass);
		}
	}
}
