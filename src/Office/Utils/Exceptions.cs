/*
 * Throws an ArgumentException naming the property and quoting the rejected value in its message.
 */
using System;
namespace DevExpress.Office.Utils {
	public static class Exceptions {
		public static void ThrowArgumentException(string propertyName, object propertyValue) {
			throw new ArgumentException(String.Format("Invalid value '{0}'", propertyValue), propertyName);
		}
	}
}
