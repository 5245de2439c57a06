/*
 * Serializable tooltip settings made up of a show flag, an icon type, a text and a title, with
 * defaults false, None and empty strings. Assign copies all four settings from another instance of
 * this type.
 */
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Controls;
using System.ComponentModel;

namespace DevExpress.XtraLayout {
    public class BaseToolTipOptions : BaseOptions {
        private bool showToolTipCore;
        /// <summary>
        /// The field initializer and the constructor both set None, so the value is None either
        /// way.
        /// </summary>
        private ToolTipIconType toolTipIconTypeCore = ToolTipIconType.None;
        private string toolTipTextCore;
        private string toolTipTitleCore;
        public BaseToolTipOptions() {
            this.showToolTipCore = false;
            this.toolTipTextCore = string.Empty;
            this.toolTipTitleCore = string.Empty;
            this.toolTipIconTypeCore = ToolTipIconType.None;
        }
        /// <summary>
        /// Copies the base state first. If options is not a BaseToolTipOptions, the four tooltip
        /// fields stay unchanged.
        /// </summary>
        public override void Assign(BaseOptions options) {
            base.Assign(options);
            BaseToolTipOptions opt = options as BaseToolTipOptions;
            if(opt != null) {
                this.showToolTipCore = opt.showToolTipCore;
                this.toolTipTextCore = opt.toolTipTextCore;
                this.toolTipTitleCore = opt.toolTipTitleCore;
                this.toolTipIconTypeCore = opt.toolTipIconTypeCore;
            }
        }
        [DefaultValue(ToolTipIconType.None), Category("ToolTip"), XtraSerializableProperty]
        public ToolTipIconType ToolTipIconType {
            get { return toolTipIconTypeCore; }
            set { toolTipIconTypeCore = value; }
        }
        /// <summary>
        /// Stored independently of ToolTipText and ToolTipTitle; nothing in this class checks these
        /// against each other.
        /// </summary>
        [Category("ToolTip"), XtraSerializableProperty, DefaultValue(false)]
        public bool ShowToolTip {
            get { return this.showToolTipCore; }
            set { this.showToolTipCore = value; }
        }
        [DefaultValue(""), Category("ToolTip"), XtraSerializableProperty]
        public string ToolTipText {
            get { return this.toolTipTextCore; }
            set { this.toolTipTextCore = value; }
        }
        [DefaultValue(""), Category("ToolTip"), XtraSerializableProperty]
        public string ToolTipTitle {
            get { return this.toolTipTitleCore; }
            set { this.toolTipTitleCore = value; }
        }
    }
}
