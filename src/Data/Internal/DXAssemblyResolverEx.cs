namespace DevExpress.Data.Internal {
	public static class DXAssemblyResolverEx {
		/// <summary>
		/// The simple module name as given: this library has no renamed modules to map.
		/// </summary>
		public static string GetValidModuleName(string name) {
			return name;
		}
	}
}
