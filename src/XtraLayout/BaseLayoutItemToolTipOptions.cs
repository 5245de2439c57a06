/*
 * Tooltip options for layout items that make the base ShouldSerialize check available to
 * subclasses and the assembly.
 */
using System.ComponentModel;
namespace DevExpress.XtraLayout {
    public class BaseLayoutItemToolTipOptions : BaseToolTipOptions {
        protected internal bool ShouldSerializeCore(IComponent owner) {
            return base.ShouldSerialize(owner);
        }
    }
}
