/*
 * Rich edit control contract for previews that adds a table style form controller and the current
 * table borders on top of the rich edit, batch update, service container, service provider, window
 * handle and command-aware control contracts.
 */
using System;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.Model;
#pragma warning disable 0618, 0612

namespace DevExpress.XtraRichEdit {
	public interface IPreviewRichEditControl : DevExpress.XtraRichEdit.IRichEditControl, DevExpress.Utils.IBatchUpdateable, System.ComponentModel.Design.IServiceContainer, IServiceProvider, System.Windows.Forms.IWin32Window, DevExpress.Utils.Commands.ICommandAwareControl<RichEditCommandId> {
		TableStyleFormControllerBase Controller { get; set; }
		ITableBorders CurrentBorders { get; }
	}
}
