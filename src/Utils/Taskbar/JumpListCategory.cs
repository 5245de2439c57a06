/*
 * Describes one named jump list category that owns its item collection; disposing the category
 * disposes that collection, which in turn disposes each item in it.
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
    [DesignTimeVisible(false), ToolboxItem(false)]
    [ComVisible(true)]
    public class JumpListCategory : Component{
        /// <summary>
        /// Delegates with an empty caption, which matches the DefaultValue declared on Caption.
        /// </summary>
        public JumpListCategory() : this(string.Empty) {
        }
        public JumpListCategory(string caption) {
            Caption = caption;
            JumpItems = new JumpListCategoryItemCollection();
        }
                
        [DXCategory("Appearance")]
        [DefaultValue("")]
        [DevExpressUtilsLocalizedDescription("JumpListCategoryCaption")]
        public string Caption { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public JumpListCategoryItemCollection JumpItems { get; set; }

        /// <summary>
        /// Only the managed path (disposing true) touches JumpItems, following the standard dispose
        /// pattern of leaving other managed objects alone during finalization; the base call runs
        /// either way.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                JumpItems.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
