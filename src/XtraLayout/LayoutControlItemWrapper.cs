/*
 * Property-grid wrapper around a LayoutControlItem that exposes its content, focus highlighting,
 * control sizing, image, enabled, size-constraint, text-alignment and print settings. Item casts
 * the wrapped object with as, so the wrapped object must be a LayoutControlItem; otherwise Item is
 * null and every accessor throws. Each settable property writes the item first and then calls
 * OnSetValue with the item and the new value. The flow and table wrappers that derive from it
 * follow the same pattern.
 */
using DevExpress.XtraLayout.Utils;
using System.Drawing;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Localization;

namespace DevExpress.XtraLayout {
    public class LayoutControlItemWrapper : BaseLayoutItemWrapper { 
        protected LayoutControlItem Item { get { return WrappedObject as LayoutControlItem; } }
        
        [DXCategory("Behavior")]
        [DefaultValue(true)]
        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemContentVisible")]
        public virtual bool ContentVisible {
            get { return Item.ContentVisible; }
            set { Item.ContentVisible = value; OnSetValue(Item, value); }
        }

        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemHighlightFocusedItem")]
        [DefaultValue(DefaultBoolean.Default)]
        [DXCategory("Behavior")]
        public virtual DefaultBoolean HighlightFocusedItem {
            get { return Item.HighlightFocusedItem; }
            set { Item.HighlightFocusedItem = value; OnSetValue(Item, value); }
        }

        [DXCategory("Control")]
        [DefaultValue(ContentAlignment.TopLeft)]
        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemControlAlignment")]
        public virtual ContentAlignment ControlAlignment {
            get { return Item.ControlAlignment; }
            set { Item.ControlAlignment = value; OnSetValue(Item, value); }
        }

        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemControlMaxSize")]
        [DXCategory("Control")]
        public virtual Size ControlMaxSize {
            get { return Item.ControlMaxSize; }
            set { Item.ControlMaxSize = value; OnSetValue(Item, value); }
        }

        [DXCategory("Control")]
        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemControlMinSize")]
        public virtual Size ControlMinSize {
            get { return Item.ControlMinSize; }
            set { Item.ControlMinSize = value; OnSetValue(Item, value); }
        }

        [DXCategory("Appearance")]
        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemImageOptions")]
        public virtual LayoutControlItemImageOptions ImageOptions { get { return Item.ImageOptions; } }

        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemEnabled")]
        [DXCategory("Behavior")]
        [DefaultValue(true)]
        public virtual bool Enabled { 
            get { return Item.Enabled; }
            set { Item.Enabled = value; OnSetValue(Item, value); }
        }

        [DefaultValue(SizeConstraintsType.Default)]
        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemSizeConstraintsType")]
        [DXCategory("Layout")]
        public virtual SizeConstraintsType SizeConstraintsType {
            // The value is forwarded as it is; this wrapper does not check it against
            // ControlMinSize or ControlMaxSize.
            get { return Item.SizeConstraintsType; }
            set { Item.SizeConstraintsType = value; OnSetValue(Item, value); }
        }
        [DefaultValue(TextAlignModeItem.UseParentOptions)]
        [DevExpressXtraLayoutLocalizedDescription("LayoutControlItemTextAlignMode")]
        [DXCategory("Text")]
        public virtual TextAlignModeItem TextAlignMode {
            get { return Item.TextAlignMode; }
            set { Item.TextAlignMode = value; OnSetValue(Item, value); }
        }

        [DXCategory("Options")]
        public virtual OptionsPrintItem OptionsItemPrint {
            get { return Item.OptionsPrint; }
        }

        public override BasePropertyGridObjectWrapper Clone() {
            // Returns a fresh LayoutControlItemWrapper without the wrapped item; the flow and
            // table wrappers override this to return their own type.
            return new LayoutControlItemWrapper();
        }
    }
}
