/*
 * Delegate signature for auto-correct event handlers, taking the raising object as sender and an
 * AutoCorrectEventArgs; ComVisible exposes the delegate type to COM clients.
 */
using System.Runtime.InteropServices;

using DevExpress.Office.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.Utils.About;

namespace DevExpress.XtraRichEdit {
 [ComVisible(true)]
 public delegate void AutoCorrectEventHandler(object sender, AutoCorrectEventArgs e);
}
