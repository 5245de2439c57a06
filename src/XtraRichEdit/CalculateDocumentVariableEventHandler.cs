/*
 * Delegate signature for handlers that calculate the value of a document variable, taking the
 * raising object as sender and a CalculateDocumentVariableEventArgs; ComVisible exposes the
 * delegate type to COM clients.
 */
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.API.Internal;
using DevExpress.XtraRichEdit.API.Native;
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
	public delegate void CalculateDocumentVariableEventHandler(object sender, CalculateDocumentVariableEventArgs e);
}
