using System;

namespace DevExpress.Utils.Design {
	/// <summary>
	/// Receives the serialization binder's verdict on a type and raises Reported with the verdict
	/// ("Unsafe", "Trusted" or "NonTrusted"), the assembly name and the type name. It rejects nothing.
	/// </summary>
	public static class XtraSerializationSecurityTrace {
		public static event Action<string, string, string> Reported;
		public static void UnsafeType(string assemblyName, string typeName) { Report("Unsafe", assemblyName, typeName); }
		public static void TrustedType(string assemblyName, string typeName) { Report("Trusted", assemblyName, typeName); }
		public static void NonTrustedType(string assemblyName, string typeName) { Report("NonTrusted", assemblyName, typeName); }
		static void Report(string verdict, string assemblyName, string typeName) {
			var handler = Reported;
			if(handler != null)
				handler(verdict, assemblyName, typeName);
		}
	}
}
