/*
 * Wraps the width before a row's first cell. Any write to Type or Value raises UseWidthBefore on
 * the row options, marking the width as explicitly set. Reset restores the default width and the
 * default UseWidthBefore flag, and the constructor calls it so a fresh instance starts unset.
 */
using System;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
    public class SimpleRowWidthBeforeInfo : ModelPropertiesWrapper<WidthUnitInfo>, IWidthUnitInfo, IResettable {
   #region Fields
        readonly TableRowPropertiesOptions options;
   #endregion

        /// <summary>
        /// The field must be set before Reset, which writes UseWidthBefore through it.
        /// </summary>
        public SimpleRowWidthBeforeInfo(TableRowPropertiesOptions options) {
            this.options = options;
            Reset();
        }


   #region Properties
        public WidthUnitType Type {
            get {
                return InnerProperties.Type;
            }
            set {
                InnerProperties.Type = value;
                options.UseWidthBefore = true;
            }
        }

        public int Value {
            get {
                return InnerProperties.Value;
            }
            set {
                InnerProperties.Value = value;
                options.UseWidthBefore = true;
            }
        }
        #endregion
        protected override WidthUnitInfo GetDefaultValue() {
            return DefaultProperties.DefaultWidthUnitInfo;
        }
        public override void Reset() {
            base.Reset();
            options.UseWidthBefore = DefaultProperties.DefaultTableRowPropertiesOptions.UseWidthBefore;
        }
    }
}
