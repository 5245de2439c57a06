/*
 * Delegate signature for handlers that customize merge fields, taking the raising object as sender
 * and a CustomizeMergeFieldsEventArgs; ComVisible exposes the type to COM clients.
 */
using DevExpress.XtraRichEdit.Utils;
using System.Runtime.InteropServices;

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
 public delegate void CustomizeMergeFieldsEventHandler(object sender, CustomizeMergeFieldsEventArgs e);
}
