/*
 * Wraps a row's height so that writing Type or Value also sets UseHeight on the row options,
 * recording the height as explicitly given. Reads leave the flag alone. Reset returns the wrapped
 * height and UseHeight to the values in DefaultProperties.
 */
using System;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
    public class SimpleRowHeightInfo : ModelPropertiesWrapper<HeightUnitInfo>, IHeightUnitInfo, IResettable {
   #region Fields
        readonly TableRowPropertiesOptions options;
   #endregion

        /// <summary>
        /// options is assigned first because the Reset call that follows writes UseHeight on it.
        /// </summary>
        public SimpleRowHeightInfo(TableRowPropertiesOptions options) {
            this.options = options;
            Reset();
        }


   #region Properties
        public HeightUnitType Type {
            get {
                return InnerProperties.Type;
            }
            set {
                InnerProperties.Type = value;
                options.UseHeight = true;
            }
        }

        public int Value {
            get {
                return InnerProperties.Value;
            }
            set {
                InnerProperties.Value = value;
                options.UseHeight = true;
            }
        }
        #endregion
        protected override HeightUnitInfo GetDefaultValue() {
            return DefaultProperties.DefaultHeightUnitInfo;
        }
        public override void Reset() {
            base.Reset();
            options.UseHeight = DefaultProperties.DefaultTableRowPropertiesOptions.UseHeight;
        }
    }
}
