/*
 * When document fields are highlighted: Auto, Never or Always, with Auto as the zero value.
 */
using System.Runtime.InteropServices;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.About;
namespace DevExpress.XtraRichEdit {
 [ComVisible(true)]
	public enum FieldsHighlightMode {
		Auto, Never, Always,
	}
}
