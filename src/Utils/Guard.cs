/*
 * Argument checks: a null value throws ArgumentNullException, and a failed predicate throws
 * ArgumentException whose message is the argument name.
 */
using System;
namespace DevExpress.Utils {
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if(value == null) throw new ArgumentNullException(name);
		}
		public static void ArgumentMatch<T>(T value, string name, Func<T, bool> predicate) {
			if(!predicate(value)) throw new ArgumentException(name);
		}
	}
}
