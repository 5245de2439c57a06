/*
 * Extends the brick owner contract with access to a Windows Forms RichTextBox.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;
namespace DevExpress.XtraPrinting.NativeBricks {
	[ComVisible(true)]
	public interface IRichTextBoxBrickOwner : IBrickOwner{
		RichTextBox RichTextBox { get; }
	}
}
