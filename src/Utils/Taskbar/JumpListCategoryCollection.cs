/*
 * Ordered list of jump list categories whose Dispose cascades to every category it contains.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Resources;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Taskbar {
    [ComVisible(true)]
    public class JumpListCategoryCollection :
        Collection<JumpListCategory>, IDisposable {

        /// <summary>
        /// Categories stay in the collection after disposal; nothing is removed or cleared.
        /// </summary>
        public void Dispose() {
            foreach(JumpListCategory category in this) {
                category.Dispose();
            }
        }
    }
}
