/*
 * Hands out message box services for an owner window. The standard one is built by
 * DynamicServiceSource from the stored interface type, and the Xtra and flyout variants by their
 * own constructors, which pass the owner on to MessageBoxService.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.Utils.MVVM.Services {
	sealed class MessageBoxServiceFactory : IMessageBoxServiceFactory {
		readonly Type serviceInterface;
		public MessageBoxServiceFactory(Type serviceInterface) {
			this.serviceInterface = serviceInterface;
		}
		public MessageBoxService GetMessageBoxService(IWin32Window owner) {
			// Each call creates a new service, with the owner as the single constructor argument.
			return DynamicServiceSource.Create<MessageBoxService, IWin32Window>(new Type[] { serviceInterface }, owner);
		}
		public MessageBoxService GetXtraMessageBoxService(IWin32Window owner) {
			return new XtraMessageBoxService(owner);
		}
		public MessageBoxService GetFlyoutMessageBoxService(IWin32Window owner) {
			return new FlyoutMessageBoxService(owner);
		}
	}
	sealed class XtraMessageBoxService : MessageBoxService {
		public XtraMessageBoxService(IWin32Window owner) : base(owner) { }
	}
	sealed class FlyoutMessageBoxService : MessageBoxService {
		public FlyoutMessageBoxService(IWin32Window owner) : base(owner) { }
	}
}
