/*
 * Unit for layout measurements: document units, twips or pixels; Document is the zero value and so
 * the default for unset fields.
 */
using System.Runtime.InteropServices;
using DevExpress.Office.Layout;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Fields;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit.Model;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraRichEdit {
 [ComVisible(true)]
	public enum DocumentLayoutUnit {
		Document,
		Twip,
		Pixel,
	}
}
