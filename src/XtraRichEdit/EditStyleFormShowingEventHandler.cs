/*
 * Delegate signature for handlers of the event raised before the edit style form is shown, taking
 * the raising object as sender and an EditStyleFormShowingEventArgs that carries the data handlers
 * work with for that form.
 */
using DevExpress.XtraRichEdit.Dialogs;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Forms;
using System.Windows.Forms;

using DevExpress.Office.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Controls;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Dialogs.Styles;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraEditors;

namespace DevExpress.XtraRichEdit {
 public delegate void EditStyleFormShowingEventHandler(object sender, EditStyleFormShowingEventArgs e);
}
