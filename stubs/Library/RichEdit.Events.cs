// Stand-in for the rich-text control's event data (the control, its dialogs and its commands are
// not part of this library): the event handler delegates of src/XtraRichEdit name these types.
using System;
namespace DevExpress.XtraRichEdit {
	public class AutoCorrectEventArgs : EventArgs { }
	public class BeforeExportEventArgs : EventArgs { }
	public class BeforeImportEventArgs : EventArgs { }
	public class BeforePagePaintEventArgs : EventArgs { }
	public class BookmarkFormShowingEventArgs : EventArgs { }
	public class BorderShadingFormShowingEventArgs : EventArgs { }
	public class CalculateDocumentVariableEventArgs : EventArgs { }
	public class ColumnsSetupFormShowingEventArgs : EventArgs { }
	public class CommentEditingEventArgs : EventArgs { }
	public class CustomizeMergeFieldsEventArgs : EventArgs { }
	public class DeleteTableCellsFormShowingEventArgs : EventArgs { }
	public class DocumentPropertiesFormShowingEventArgs : EventArgs { }
	public class DocumentProtectionQueryNewPasswordFormShowingEventArgs : EventArgs { }
	public class DocumentProtectionQueryPasswordFormShowingEventArgs : EventArgs { }
	public class EditStyleFormShowingEventArgs : EventArgs { }
	public class FloatingInlineObjectLayoutOptionsFormShowingEventArgs : EventArgs { }
	public class FontFormShowingEventArgs : EventArgs { }
	public class HeaderFooterEditingEventArgs : EventArgs { }
	public class HyperlinkClickEventArgs : EventArgs { }
	public class HyperlinkFormShowingEventArgs : EventArgs { }
}
