/*
 * Prints through an inner rich edit control. The control must not be null. The GDI+ choice comes
 * from the control's owner, and the begin and end rendering calls are forwarded to the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit.Printing {
	public class RichEditControlPrinter : RichEditPrinter {
		static DocumentModel GetDocumentModel(InnerRichEditControl control) {
			Guard.ArgumentNotNull(control, "control");
			return control.DocumentModel;
		}
		readonly InnerRichEditControl control;
		public RichEditControlPrinter(InnerRichEditControl control)
			: base(control) {
			// This repeats the null check after the base constructor has run, so the stored
			// control field is never null.
			Guard.ArgumentNotNull(control, "control");
			this.control = control;
		}
		protected internal InnerRichEditControl InnerControl { get { return control; } }
		protected internal override bool UseGdiPlus { get { return InnerControl.Owner.UseGdiPlus; } }
		protected internal override void BeginDocumentRendering() {
			InnerControl.BeginDocumentRendering();
		}
		protected internal override void EndDocumentRendering() {
			InnerControl.EndDocumentRendering();
		}
	}
}
