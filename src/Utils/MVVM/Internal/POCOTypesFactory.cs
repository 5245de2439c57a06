/*
 * Returns a new instance of the given type, created by Activator through its public parameterless
 * constructor.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace DevExpress.Utils.MVVM.Internal {
	public static class POCOTypesFactory {
		public static object Create(Type type, string typeNameModifier, Func<PropertyInfo, bool> forceBindableProperty, Action<PropertyInfo, PropertyBuilder> buildBindablePropertyAttributes, bool option) {
			return Activator.CreateInstance(type);
		}
	}
}
