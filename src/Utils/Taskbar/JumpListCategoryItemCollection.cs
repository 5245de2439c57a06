/*
 * Ordered list of jump list items that can dispose all of them in one call.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;

namespace DevExpress.Utils.Taskbar {
    [ComVisible(true)]
    public class JumpListCategoryItemCollection :
        Collection<IJumpListItem>, IDisposable {

        public void Dispose() {
            // The foreach casts each IJumpListItem to Component, so any item that is not a
            // Component makes Dispose throw InvalidCastException.
            foreach(Component item in this) {
                item.Dispose();
            }
        }
    }
}
