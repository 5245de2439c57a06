/*
 * A scrollable content area for a tab form page that can give its child controls their own
 * BindingContext instead of the parent's.
 */
namespace DevExpress.XtraBars{
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using DevExpress.XtraBars.Designer;
	using System.Runtime.InteropServices;
	using DevExpress.Utils;
	[ComVisible(true)]
	[ToolboxItem(false)]
	public class TabFormContentContainer: XtraScrollableControl {
		private BindingContext context;
		private DefaultBoolean usePageBindingContext = DefaultBoolean.Default;
		public TabFormContentContainer() {
		}
		protected internal DefaultBoolean UsePageBindingContext {
			get { return usePageBindingContext; }
			set { usePageBindingContext = value; }
		}
		public override BindingContext BindingContext {
			get {
				// Outside design mode, and unless the flag is False, one BindingContext is created
				// on first read and then reused. The setter still writes to base, so it does not
				// replace this private context.
				if(UsePageBindingContext != DefaultBoolean.False && !DesignMode) {
					if(context == null) context = new BindingContext();
					return context;
				}
				return base.BindingContext;
			}
			set { base.BindingContext = value; }
		}
	}
}
