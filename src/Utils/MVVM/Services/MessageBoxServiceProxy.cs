/*
 * Registers a message box service of one kind as the default POCO service, and builds the factory
 * that MessageBoxService.Create also uses.
 */
using System;
namespace DevExpress.Utils.MVVM.Services {
	internal sealed class MessageBoxServiceProxy {
		public static void RegisterMessageBoxService() {
			RegisterMessageBoxService(f => f.GetMessageBoxService(null));
		}
		public static void RegisterXtraMessageBoxService() {
			RegisterMessageBoxService(f => f.GetXtraMessageBoxService(null));
		}
		public static void RegisterFlyoutMessageBoxService() {
			RegisterMessageBoxService(f => f.GetFlyoutMessageBoxService(null));
		}
		/// <summary>
		/// The factory is created inside the registered lambda, so it is made each time the lambda
		/// runs rather than at registration. Services registered here have no owner window.
		/// </summary>
		static void RegisterMessageBoxService(Func<IMessageBoxServiceFactory, object> getService) {
			IPOCOInterfaces pocoInterfaces = POCOInterfacesProxy.Instance;
			pocoInterfaces.RegisterDefaultService(() => getService(CreateMessageBoxServiceFactory()));
		}
		internal static IMessageBoxServiceFactory CreateMessageBoxServiceFactory() {
			var mvvmTypesResolver = MVVMTypesResolver.Instance as IMVVMServiceTypesResolver;
			return new MessageBoxServiceFactory(mvvmTypesResolver.GetIMessageBoxServiceType());
		}
	}
}
