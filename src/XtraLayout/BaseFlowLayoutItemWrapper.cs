/*
 * Exposes a flow-layout item's StartNewLine flag to the property grid. Each write goes to the
 * wrapped item and then marks the owning layout as modified through OnSetValue.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout {
    public class BaseFlowLayoutItemWrapper : BaseLayoutItemWrapper {
        [DXCategory("Behavior"), DefaultValue(false), Category("OptionsFlowLayoutItem"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemStartNewLine")]
        public virtual bool StartNewLine {
            get { return Item.StartNewLine; }
            set {
                Item.StartNewLine = value;
                OnSetValue(Item, value);
            }
        }
        /// <summary>
        /// Returns a new wrapper with no wrapped object. SetWrappedObject must be called before
        /// Item is used.
        /// </summary>
        public override BasePropertyGridObjectWrapper Clone() {
            return new BaseFlowLayoutItemWrapper();
        }
    }
}
