/*
 * Delegate for the event raised before the layout options form for floating inline objects is
 * shown.
 */
using DevExpress.XtraRichEdit.Dialogs.Pictures;
using Windows = System.Windows.Forms;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraRichEdit {
	public delegate void FloatingInlineObjectLayoutOptionsFormShowingEventHandler(object sender, FloatingInlineObjectLayoutOptionsFormShowingEventArgs e);
}
