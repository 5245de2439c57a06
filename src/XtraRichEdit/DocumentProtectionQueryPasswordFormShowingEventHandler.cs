/*
 * Delegate signature for handlers of the event raised before the form that asks for the document
 * protection password is shown, taking the sender and a
 * DocumentProtectionQueryPasswordFormShowingEventArgs with the event data.
 */
using DevExpress.XtraRichEdit.Dialogs;
using DevExpress.XtraRichEdit.Utils;
using System.Windows.Forms;

using DevExpress.Office.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Controls;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Services.Implementation;

namespace DevExpress.XtraRichEdit {
 public delegate void DocumentProtectionQueryPasswordFormShowingEventHandler(object sender, DocumentProtectionQueryPasswordFormShowingEventArgs e);
}
