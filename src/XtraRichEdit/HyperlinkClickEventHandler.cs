/*
 * COM-visible delegate for hyperlink click events, taking a HyperlinkClickEventArgs.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit {
 [ComVisible(true)]
 public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}
