/*
 * Input box form whose CreateParams adds the Win32 CS_NOCLOSE class style (0x200), disabling Close
 * on the window menu and the title-bar close button; otherwise it behaves as XtraInputBoxForm.
 */
using DevExpress.Utils;
using DevExpress.Utils.Text.Internal;
using System.Windows.Forms;
using DevExpress.Utils.Internal;
using System.Runtime.InteropServices;
using DevExpress.Utils.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors {
    [ComVisible(true)]
    public class NativeInputBoxForm : XtraInputBoxForm {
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
