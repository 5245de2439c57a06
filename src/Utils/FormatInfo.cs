namespace DevExpress.Utils {
	public enum FormatType { None, Numeric, DateTime, Custom }
	/// <summary>
	/// A format string and the kind of value it formats.
	/// </summary>
	public class FormatInfo {
		string formatString = string.Empty;
		FormatType formatType;
		public string FormatString {
			get { return formatString; }
			set { formatString = value; }
		}
		public FormatType FormatType {
			get { return formatType; }
			set { formatType = value; }
		}
	}
}
