/*
 * Wraps a table row's general settings. When any of the eight properties is written, it also sets
 * its own Use flag on the row options passed in, recording that the value was given explicitly
 * rather than inherited. Reading a property never touches the flags. Reset returns the wrapped
 * settings and all eight flags to the defaults in DefaultProperties, and the constructor calls it
 * so a new instance starts with nothing marked as set.
 */
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
    public class SimpleTableRowGeneralSettingsInfo : ModelPropertiesWrapper<TableRowGeneralSettingsInfo>, ITableRowGeneralSettingsInfo, IResettable {
   #region Fields
        /// <summary>
        /// Supplied by the caller and changed in place, so the flag changes are seen by anyone else
        /// holding the same options object.
        /// </summary>
        readonly TableRowPropertiesOptions options;
   #endregion

        /// <summary>
        /// options is assigned first because Reset, called next, writes all eight of its flags.
        /// </summary>
        public SimpleTableRowGeneralSettingsInfo(TableRowPropertiesOptions options) {
            this.options = options;
            Reset();
        }


   #region Properties
        public bool CantSplit {
            get {
                return InnerProperties.CantSplit;
            }
            // The flag is set even when the new value equals the current one. Each of the other
            // setters follows the same pattern with its own flag.
            set {
                InnerProperties.CantSplit = value;
                options.UseCantSplit = true;
            }
        }

        public bool HideCellMark {
            get {
                return InnerProperties.HideCellMark;
            }
            set {
                InnerProperties.HideCellMark = value;
                options.UseHideCellMark = true;
            }
        }

        public bool Header {
            get {
                return InnerProperties.Header;
            }
            set {
                InnerProperties.Header = value;
                options.UseHeader = true;
            }
        }

        public int GridBefore {
            get {
                return InnerProperties.GridBefore;
            }
            set {
                InnerProperties.GridBefore = value;
                options.UseGridBefore = true;
            }
        }

        public int GridAfter {
            get {
                return InnerProperties.GridAfter;
            }
            set {
                InnerProperties.GridAfter = value;
                options.UseGridAfter = true;
            }
        }

        public TableRowAlignment TableRowAlignment {
            get {
                return InnerProperties.TableRowAlignment;
            }
            set {
                InnerProperties.TableRowAlignment = value;
                options.UseTableRowAlignment = true;
            }
        }

        public int ShadingInfoIndex {
            get {
                return InnerProperties.ShadingInfoIndex;
            }
            set {
                InnerProperties.ShadingInfoIndex = value;
                options.UseShadingInfoIndex = true;
            }
        }

        public int DivId {
            get {
                return InnerProperties.DivId;
            }
            set {
                InnerProperties.DivId = value;
                options.UseDivId = true;
            }
        }

        #endregion
        protected override TableRowGeneralSettingsInfo GetDefaultValue() {
            return DefaultProperties.DefaultTableRowGeneralSettingsInfo;
        }
        /// <summary>
        /// base.Reset restores the wrapped settings, but the flags are reset one line at a time. A
        /// property added to this class needs a matching line here, or its flag would survive a
        /// reset.
        /// </summary>
        public override void Reset() {
            base.Reset();
            options.UseCantSplit = DefaultProperties.DefaultTableRowPropertiesOptions.UseCantSplit;
            options.UseHideCellMark = DefaultProperties.DefaultTableRowPropertiesOptions.UseHideCellMark;
            options.UseHeader = DefaultProperties.DefaultTableRowPropertiesOptions.UseHeader;
            options.UseGridBefore = DefaultProperties.DefaultTableRowPropertiesOptions.UseGridBefore;
            options.UseGridAfter = DefaultProperties.DefaultTableRowPropertiesOptions.UseGridAfter;
            options.UseTableRowAlignment = DefaultProperties.DefaultTableRowPropertiesOptions.UseTableRowAlignment;
            options.UseShadingInfoIndex = DefaultProperties.DefaultTableRowPropertiesOptions.UseShadingInfoIndex;
            options.UseDivId = DefaultProperties.DefaultTableRowPropertiesOptions.UseDivId;
        }
    }
}
