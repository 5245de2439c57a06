namespace DevExpress.Utils {
	public static class DefaultBooleanExtension {
		/// <summary>
		/// True and False convert as named; Default gives defaultValue.
		/// </summary>
		public static bool ToBoolean(this DefaultBoolean value, bool defaultValue) {
			if(value == DefaultBoolean.Default) return defaultValue;
			return value == DefaultBoolean.True;
		}
	}
}
