/*
 * Dialog form that adds the 0x200 class style to its window creation parameters; in Win32 that is
 * CS_NOCLOSE, which disables Close on the window menu and the title-bar close button.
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
    public class NativeDialogForm : XtraDialogForm {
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
