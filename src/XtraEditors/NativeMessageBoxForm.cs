/*
 * Message box form that ORs the Win32 CS_NOCLOSE class style (0x200) into its CreateParams, so
 * Close is disabled on the window menu and the title-bar close button; everything else comes from
 * XtraMessageBoxForm.
 */
using System.Windows.Forms;
using DevExpress.Utils.Internal;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using DevExpress.Skins;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    [ComVisible(true)]
    public class NativeMessageBoxForm : XtraMessageBoxForm {
        private const int CP_NOCLOSE_BUTTON = 0x200;
        protected override CreateParams CreateParams {
            get {
                CreateParams result = base.CreateParams;
                result.ClassStyle |= CP_NOCLOSE_BUTTON;
                return result;
            }
        }
    }
}
