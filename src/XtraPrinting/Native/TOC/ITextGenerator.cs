/*
 * Declares a text generator that receives the maximum width available for the text it returns.
 */
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Native;
namespace DevExpress.XtraPrinting.Native.TOC {
	[ComVisible(true)]
	public interface ITextGenerator {
		string GenerateText(float maxTextWidth);
	}
}
