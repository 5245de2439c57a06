/*
 * COM-visible delegate for header and footer editing events.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit {
	[ComVisible(true)]
	public delegate void HeaderFooterEditingEventHandler(object sender, HeaderFooterEditingEventArgs e);
}
