/*
 * Shows an AttributesEditorForm as a drop-down in the property grid and returns the value the form
 * holds when the drop-down closes.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Editors {
	[ComVisible(true)]
	public class AttributesEditor : System.Drawing.Design.UITypeEditor {
		internal IWindowsFormsEditorService edSvc = null;
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
			if(context == null || context.Instance == null || provider == null) return value;
			// The service is kept in a field for the duration of the edit, because the form
			// receives this editor, and it is cleared again once DropDownControl returns.
			edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if(edSvc == null) return value;
			AttributesEditorForm form = new AttributesEditorForm(this);
			form.EditValue = value;
			edSvc.DropDownControl(form);
			value = form.EditValue;
			form.Dispose();
			edSvc = null;
			return value;
		}
		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
			if(context != null && context.Instance != null)
				return UITypeEditorEditStyle.DropDown;
			return base.GetEditStyle(context);
		}
	}
}
