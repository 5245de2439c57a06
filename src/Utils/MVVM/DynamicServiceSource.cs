/*
 * Creates services of type T by passing one to three arguments to a constructor of T that
 * reflection picks.
 */
using System;
using System.Reflection;

namespace DevExpress.Utils.MVVM {
	public static class DynamicServiceSource {
		public static T Create<T, T1>(Type[] interfaces, T1 p1) {
			return CreateCore<T>(p1);
		}
		public static T Create<T, T1, T2>(Type serviceInterface, T1 p1, T2 p2) {
			return CreateCore<T>(p1, p2);
		}
		public static T Create<T, T1, T2, T3>(Type serviceInterface, T1 p1, T2 p2, T3 p3) {
			return CreateCore<T>(p1, p2, p3);
		}
		static T CreateCore<T>(params object[] args) {
			// Non-public constructors are searched too, so T may keep its constructor internal or
			// protected.
			return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
		}
	}
}
