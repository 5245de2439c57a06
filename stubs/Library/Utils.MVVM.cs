// Stand-in: the MVVM engine that src/Utils/MVVM talks to (the resolver of the MVVM service
// interface types, which live in an assembly that is not part of this library; the POCO service
// registry; the binding engine's ref counter and event args; the view locator).
// The resolver returns no types and the registry keeps nothing.
using System;

namespace DevExpress.Utils.MVVM {
	public class MVVMTypesResolver : IMVVMServiceTypesResolver {
		public static readonly MVVMTypesResolver Instance = new MVVMTypesResolver();
		public Type GetIDispatcherServiceType() { return null; }
		public Type GetIDialogServiceType() { return null; }
		public Type GetIMessageBoxServiceType() { return null; }
		public Type GetIDocumentManagerServiceType() { return null; }
		public Type GetINavigationServiceType() { return null; }
		public Type GetIDocumentContentType() { return null; }
		public Type GetIDocumentOwnerType() { return null; }
		public Type GetIDocumentType() { return null; }
		public Type GetActiveDocumentChangedEventHandlerType() { return null; }
		public Type GetIDocumentInfoType() { return null; }
		public Type GetIMessageButtonLocalizerType() { return null; }
		public Type GetINotificationType() { return null; }
		public Type GetINotificationServiceType() { return null; }
		public Type GetNotificationResultType() { return null; }
		public Type GetISplashScreenServiceType() { return null; }
		public Type GetILayoutSerializationServiceType() { return null; }
		public Type GetIPrintableControlPreviewServiceType() { return null; }
		public Type GetIOpenFileDialogServiceType() { return null; }
		public Type GetISaveFileDialogServiceType() { return null; }
		public Type GetIFolderBrowserDialogServiceType() { return null; }
	}
	public interface IPOCOInterfaces {
		void RegisterDefaultService(Func<object> createService);
	}
	public class POCOInterfacesProxy : IPOCOInterfaces {
		public static readonly IPOCOInterfaces Instance = new POCOInterfacesProxy();
		public void RegisterDefaultService(Func<object> createService) { }
	}
	public static class BindingHelper {
		public abstract class TriggerRefCounterBase { }
	}
	public class BindingConvertEventArgs : EventArgs { }
	public class BindingErrorEventArgs : EventArgs { }
}
namespace DevExpress.Utils.MVVM.UI {
	public interface IViewLocator { }
}
