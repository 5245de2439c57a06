/*
 * Wraps a row's cell-spacing width. Every write through Type or Value also sets UseCellSpacing on
 * the row options, which marks the property as explicitly set even when the new value equals the
 * default. Reset restores both the wrapped value and that flag to their defaults.
 */
using System;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
    public class SimpleRowCellSpacingInfo : ModelPropertiesWrapper<WidthUnitInfo>, IWidthUnitInfo, IResettable {
   #region Fields
        readonly TableRowPropertiesOptions options;
   #endregion

        /// <summary>
        /// options must be stored before Reset runs, because Reset writes UseCellSpacing on it.
        /// </summary>
        public SimpleRowCellSpacingInfo(TableRowPropertiesOptions options) {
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
                options.UseCellSpacing = true;
            }
        }

        public int Value {
            get {
                return InnerProperties.Value;
            }
            set {
                InnerProperties.Value = value;
                options.UseCellSpacing = true;
            }
        }
        #endregion
        protected override WidthUnitInfo GetDefaultValue() {
            return DefaultProperties.DefaultWidthUnitInfo;
        }
        public override void Reset() {
            base.Reset();
            options.UseCellSpacing = DefaultProperties.DefaultTableRowPropertiesOptions.UseCellSpacing;
        }
    }
}
