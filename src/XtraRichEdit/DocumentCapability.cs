/*
 * Availability of a document feature: Default, Disabled, Enabled or Hidden; Default is the zero
 * value, so a field of this type that is never set reads as Default.
 */
using DevExpress.XtraRichEdit.Utils;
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
	public enum DocumentCapability {
		Default,
		Disabled,
		Enabled,
		Hidden
	}
}
