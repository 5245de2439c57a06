using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout {
    internal class UpdateControlVisibilityHelper : UpdateControlsHelper {
        protected override void Update(LayoutControlItem item) {
            // Moves the item's control onto the owner's control. Does nothing if any
            // link in the chain is null.
            if(item != null && item.Control != null && item.Owner != null 
                && item.Owner.Control != null) {
                   item.Control.Parent = item.Owner.Control;
            }
        }
    }
}
