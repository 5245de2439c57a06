/*
 * Checks whether an assembly with a given simple name is loaded, and loads one by name, giving
 * null when loading raises an IOException.
 */
using System;
using System.Linq;
using System.Reflection;

namespace DevExpress.Utils.CommonDialogs {
	static class AssemblyHelper {
		public static bool IsLoadedAssembly(string name) {
			return AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == name);
		}
		public static Assembly LoadDXAssembly(string name) {
			try {
				return Assembly.Load(name);
			} catch(System.IO.IOException) {
				return null;
			}
		}
	}
}
