/*
 * Holds the jump list model as an ordered collection of categories, and forwards recent-file
 * registration to the internal jump list helper.
 */
using DevExpress.Utils.Taskbar.Core;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;

namespace DevExpress.Utils.Taskbar {
    [ComVisible(true)]
    public class JumpList {
        public JumpList() {
            Categories = new JumpListCategoryCollection();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public JumpListCategoryCollection Categories { get; set; }

        /// <summary>
        /// Static, so callers need no JumpList instance; the path is handed unchanged to
        /// JumpListInternal.AddToRecent.
        /// </summary>
        public static void AddRecentFile(string path) {
            JumpListInternal.AddToRecent(path);
        }
    }
}
