/*
 * Abstract base for popup editors whose settings are a RepositoryItemBlobBaseEdit. It hides the
 * inherited Properties with a typed version and forwards the PopupButtonsCreating event to that
 * repository item. A handler attached through the editor therefore lives on Properties and shares
 * storage with handlers attached there directly.
 */
namespace DevExpress.XtraEditors {
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Popup;

    [
    ToolboxItem(false),
    Designer("DevExpress.XtraEditors.Design.BlobEditDesigner, DevExpress.XtraEditors.v18.1.Design"),
    System.Runtime.InteropServices.ComVisible(true)
    ]
    public abstract class BlobBaseEdit : PopupBaseEdit {
        public BlobBaseEdit() : base() { }
        /// <summary>
        /// Fixed type name that this editor reports. Subclasses can override it.
        /// </summary>
        [ Browsable(false) ]
        public override string EditorTypeName { get { return "BlobBaseEdit"; } }
        [
        DXCategory("Properties"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DevExpressXtraEditorsLocalizedDescription("BlobBaseEditProperties")
        ]
        public new RepositoryItemBlobBaseEdit Properties { get { return base.Properties as RepositoryItemBlobBaseEdit; } }
        [
        DXCategory("Events"),
        DevExpressXtraEditorsLocalizedDescription("BlobBaseEditPopupButtonsCreating")
        ]
        public virtual event PopupButtonsEventHandler PopupButtonsCreating {
            add { this.Properties.PopupButtonsCreating += value; }
            remove { this.Properties.PopupButtonsCreating -= value; }
        }
    }
}
