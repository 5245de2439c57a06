/*
 * Delegate signature for handlers of the event raised before a document export, taking the sender
 * and a BeforeExportEventArgs; ComVisible exposes the delegate type to COM clients.
 */
using Utils = DevExpress.XtraRichEdit.Utils;
using System.Runtime.InteropServices;
using DevExpress.XtraRichEdit.Utils;

using DevExpress.Office.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Utils.About;

namespace DevExpress.XtraRichEdit {
	[ComVisible(true)]
	public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);
}
