/*
 * Delegate for events raised before a page is painted.
 */
using DevExpress.XtraRichEdit.Layout;


namespace DevExpress.XtraRichEdit {
 public delegate void BeforePagePaintEventHandler(object sender, BeforePagePaintEventArgs e);
}
