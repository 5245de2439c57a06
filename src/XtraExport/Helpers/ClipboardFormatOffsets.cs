/*
 * A mutable struct that holds four integer offsets marking where the HTML and the fragment start
 * and end.
 */
namespace DevExpress.XtraExport.Helpers {
    internal struct ClipboardFormatOffsets {
        public int StartHtmlOffset;
        public int EndHTMLOffset;
        public int StartFragmentOffset;
        public int EndFragmentOffset;
    }
}
