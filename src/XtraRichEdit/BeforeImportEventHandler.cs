/*
 * Delegate signature for handlers of the event raised before a document import, taking the raising
 * object as sender and a BeforeImportEventArgs with the event data; ComVisible exposes the
 * delegate type to COM clients.
 */
using Utils = DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.Utils;

using DevExpress.Office.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using System.Runtime.InteropServices;
using DevExpress.XtraRichEdit.Import;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Utils.Internal;
using DevExpress.XtraRichEdit.Model.History;

namespace DevExpress.XtraRichEdit {
 [ComVisible(true)]
 public delegate void BeforeImportEventHandler(object sender, BeforeImportEventArgs e);
}
