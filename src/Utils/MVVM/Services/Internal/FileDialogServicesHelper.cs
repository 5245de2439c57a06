/*
 * Reads an unset nullable flag as true and registers service factories with the shared proxy
 * instance.
 */
using System;

namespace DevExpress.Utils.MVVM.Services.Internal {
	static class FileDialogServicesHelper {
		public static bool TrueDefaultValue(bool? value) {
			return value ?? true;
		}
		public static void RegisterService(Func<object> createService) {
			POCOInterfacesProxy.Instance.RegisterDefaultService(createService);
		}
	}
}
