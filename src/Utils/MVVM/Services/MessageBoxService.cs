/*
 * Creates message box services of three kinds, optionally owned by a window, by asking a factory
 * from MessageBoxServiceProxy for the matching kind. The constructor is protected, so callers use
 * the static methods, and all of them funnel into Create(type, owner).
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DevExpress.Utils.MVVM.Services {
	[ComVisible(true)]
	public class MessageBoxService {
		protected MessageBoxService(IWin32Window owner) {
			Owner = owner;
		}
		/// <summary>
		/// Null when no owner was given, which is the case for each parameterless creator.
		/// </summary>
		public IWin32Window Owner { get; private set; }
		public static MessageBoxService CreateMessageBoxService() {
			return Create(DefaultMessageBoxServiceType.MessageBox, null);
		}
		public static MessageBoxService CreateMessageBoxService(IWin32Window owner) {
			return Create(DefaultMessageBoxServiceType.MessageBox, owner);
		}
		public static MessageBoxService CreateXtraMessageBoxService() {
			return Create(DefaultMessageBoxServiceType.XtraMessageBox, null);
		}
		public static MessageBoxService CreateXtraMessageBoxService(IWin32Window owner) {
			return Create(DefaultMessageBoxServiceType.XtraMessageBox, owner);
		}
		public static MessageBoxService CreateFlyoutMessageBoxService() {
			return Create(DefaultMessageBoxServiceType.FlyoutMessageBox, null);
		}
		public static MessageBoxService CreateFlyoutMessageBoxService(IWin32Window owner) {
			return Create(DefaultMessageBoxServiceType.FlyoutMessageBox, owner);
		}
		public static MessageBoxService Create(DefaultMessageBoxServiceType type) {
			return Create(type, null);
		}
		public static MessageBoxService Create(DefaultMessageBoxServiceType type, IWin32Window owner) {
			// A new factory is made on every call.
			IMessageBoxServiceFactory factory = MessageBoxServiceProxy.CreateMessageBoxServiceFactory();
			switch(type) {
				case DefaultMessageBoxServiceType.MessageBox:
					return factory.GetMessageBoxService(owner);
				case DefaultMessageBoxServiceType.XtraMessageBox:
					return factory.GetXtraMessageBoxService(owner);
				case DefaultMessageBoxServiceType.FlyoutMessageBox:
					return factory.GetFlyoutMessageBoxService(owner);
				// Any value outside the three named kinds falls back to the Xtra message box, the
				// same result as XtraMessageBox.
				default:
					return factory.GetXtraMessageBoxService(owner);
			}
		}
	}
}
