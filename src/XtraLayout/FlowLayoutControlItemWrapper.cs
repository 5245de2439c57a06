/*
 * Property-grid wrappers that expose the flow-layout and table-layout settings of a
 * LayoutControlItem, building on LayoutControlItemWrapper. Each property reads straight from the
 * wrapped item. Each setter first writes the item and then calls OnSetValue with the item and the
 * new value, so the item already holds the value when that call runs. Table settings go through
 * the item's OptionsTableLayoutItem rather than through the item itself.
 */
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Localization;

namespace DevExpress.XtraLayout {
    public class FlowLayoutControlItemWrapper : LayoutControlItemWrapper {
        [DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemStartNewLine")]
        [DefaultValue(false)]
        [DXCategory("OptionsFlowLayoutItem")]
        public virtual bool StartNewLine {
            get { return Item.StartNewLine; }
            set { Item.StartNewLine = value; OnSetValue(Item, value); }
        }
          /// <summary>
          /// Returns a fresh wrapper with no wrapped object set here, so nothing from this
          /// instance, including the wrapped item, is carried over to the copy.
          /// </summary>
          public override BasePropertyGridObjectWrapper Clone() {
            return new FlowLayoutControlItemWrapper();
        }
    }

    public class TableLayoutControlItemWrapper : LayoutControlItemWrapper {
        [DXCategory("OptionsTableLayoutItem")]        
        [DevExpressXtraLayoutLocalizedDescription("OptionsTableLayoutItemRowSpan")]
        [DefaultValue(1)]
        public virtual int RowSpan {
            get { return Item.OptionsTableLayoutItem.RowSpan; }
            set { Item.OptionsTableLayoutItem.RowSpan = value; OnSetValue(Item, value); }
        }

        [DefaultValue(1)]
        [DevExpressXtraLayoutLocalizedDescription("OptionsTableLayoutItemColumnSpan")]
        [DXCategory("OptionsTableLayoutItem")]
        public virtual int ColumnSpan {
            get { return Item.OptionsTableLayoutItem.ColumnSpan; }
            set { Item.OptionsTableLayoutItem.ColumnSpan = value; OnSetValue(Item, value); }
        }
        
        [DefaultValue(0)]
        [DevExpressXtraLayoutLocalizedDescription("OptionsTableLayoutItemRowIndex")]
        [DXCategory("OptionsTableLayoutItem")]        
        public virtual int RowIndex {
            get { return Item.OptionsTableLayoutItem.RowIndex; }
            set { Item.OptionsTableLayoutItem.RowIndex = value; OnSetValue(Item, value); }
        }

        [DevExpressXtraLayoutLocalizedDescription("OptionsTableLayoutItemColumnIndex")]
        [DXCategory("OptionsTableLayoutItem")]
        [DefaultValue(0)]
        public virtual int ColumnIndex {
            get { return Item.OptionsTableLayoutItem.ColumnIndex; }
            set { Item.OptionsTableLayoutItem.ColumnIndex = value; OnSetValue(Item, value); }
        }

        public override BasePropertyGridObjectWrapper Clone() {
            return new TableLayoutControlItemWrapper();
        }
    }
}
