/*
 * Wraps the width after a row's last cell. Setting Type or Value also sets UseWidthAfter on the
 * row options, so even a value equal to the default counts as explicit. Reset puts both the width
 * and the flag back to their defaults, and the constructor calls it so each new instance starts
 * unset.
 */
using System;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
    public class SimpleRowWidthAfterInfo : ModelPropertiesWrapper<WidthUnitInfo>, IWidthUnitInfo, IResettable {
   #region Fields
        readonly TableRowPropertiesOptions options;
   #endregion

        /// <summary>
        /// Reset needs options to be stored already, since it writes UseWidthAfter on it.
        /// </summary>
        public SimpleRowWidthAfterInfo(TableRowPropertiesOptions options) {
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
                options.UseWidthAfter = true;
            }
        }

        public int Value {
            get {
                return InnerProperties.Value;
            }
            set {
                InnerProperties.Value = value;
                options.UseWidthAfter = true;
            }
        }
        #endregion
        protected override WidthUnitInfo GetDefaultValue() {
            return DefaultProperties.DefaultWidthUnitInfo;
        }
        public override void Reset() {
            base.Reset();
            options.UseWidthAfter = DefaultProperties.DefaultTableRowPropertiesOptions.UseWidthAfter;
        }
    }
}
