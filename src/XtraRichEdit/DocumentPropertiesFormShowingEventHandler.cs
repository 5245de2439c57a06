/*
 * Delegate signature for handlers of the event raised before the document properties form is
 * shown, taking the raising object as sender and a DocumentPropertiesFormShowingEventArgs with the
 * event data.
 */
using DevExpress.XtraRichEdit.Dialogs;
using DevExpress.XtraRichEdit.Utils;

using DevExpress.Office.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Dialogs.Properties;
using DevExpress.XtraRichEdit.Localization;

namespace DevExpress.XtraRichEdit {
 public delegate void DocumentPropertiesFormShowingEventHandler(object sender, DocumentPropertiesFormShowingEventArgs e);
}
