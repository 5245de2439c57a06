/*
 * Holds the settings for a pane's tile drop-down and reports changes to the owner passed to the
 * constructor. Most setters skip equal values and otherwise call OnPropertiesChanged, which
 * forwards a flag saying whether the drop-down should be updated; Height alone passes false.
 * CloseOnOuterClick stores its value without notifying. The two appearance objects are created on
 * first access, and their Changed events take the same path. Assign copies each setting from
 * another instance through these setters, so each differing value raises its own notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing;

namespace DevExpress.XtraBars.Navigation {
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ComVisible(true)]
    public class TileNavPaneDropDownOptions {
        int itemHeightCore;
        int wideItemWidthCore;
        DevExpress.Utils.DefaultBoolean closeOnOuterClickCore;
        DefaultBoolean allowGlyphSkinningCore;
        TileItemAppearances appearances;
        AppearanceObject appearanceGroupText;
        Color backColorCore;
        DefaultBoolean showItemShadow = DefaultBoolean.Default;
        int height = 0;
        /// <summary>
        /// Must be non-null: OnPropertiesChanged calls it without a check, so a null owner fails on
        /// the first change.
        /// </summary>
        ITileNavPaneDropDownOptionsOwner Owner { get; set; }
        public TileNavPaneDropDownOptions(ITileNavPaneDropDownOptionsOwner owner) {
            Owner = owner;
            allowGlyphSkinningCore = DefaultBoolean.Default;
            closeOnOuterClickCore = DefaultBoolean.Default;
        }
        /// <summary>
        /// Appearances are copied into this instance's own lazily created objects rather than
        /// shared with the source.
        /// </summary>
        public void Assign(TileNavPaneDropDownOptions src) {
            this.AppearanceGroupText.Assign(src.AppearanceGroupText);
            this.AppearanceItem.Assign(src.AppearanceItem);
            this.BackColor = src.BackColor;
            this.Height = src.Height;
            this.ItemHeight = src.ItemHeight;
            this.WideItemWidth = src.WideItemWidth;
            this.ShowItemShadow = src.ShowItemShadow;
            this.AllowGlyphSkinning = src.AllowGlyphSkinning;
            this.CloseOnOuterClick = src.CloseOnOuterClick;
        }
        [DefaultValue(0)]
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsItemHeight")]
        public int ItemHeight {
            get { return itemHeightCore; }
            set {
                if(ItemHeight == value) return;
                itemHeightCore = value;
                OnPropertiesChanged(true);
            }
        }
        [DefaultValue(0)]
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsWideItemWidth")]
        public int WideItemWidth
        {
            get { return wideItemWidthCore; }
            set
            {
                if (WideItemWidth == value) return;
                wideItemWidthCore = value;
                OnPropertiesChanged(true);
            }
        }
        [DefaultValue(DefaultBoolean.Default)]
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsCloseOnOuterClick")]
        public DefaultBoolean CloseOnOuterClick {
            get { return closeOnOuterClickCore; }
            set {
                // Unlike the other setters, this one only stores the value and notifies no owner.
                if(CloseOnOuterClick == value) return;
                closeOnOuterClickCore = value;
            }
        }
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsAllowGlyphSkinning")]
        [DefaultValue(DefaultBoolean.Default)]
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning
        {
            get { return allowGlyphSkinningCore; }
            set
            {
                if (AllowGlyphSkinning == value) return;
                allowGlyphSkinningCore = value;
                OnPropertiesChanged(true);
            }
        }
        /// <summary>
        /// ResetX and ShouldSerializeX follow the designer's naming pattern, so the property grid
        /// can reset AppearanceItem and serialize it only when it has changed.
        /// </summary>
        void ResetAppearanceItem() {
            this.AppearanceItem.Reset();
        }
        bool ShouldSerializeAppearanceItem() {
            return AppearanceItem.ShouldSerialize();
        }
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsAppearanceItem")]
        [DXCategory(CategoryName.Appearance), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TileItemAppearances AppearanceItem {
            // Created on first access with a null constructor argument, so reading the property
            // never returns null. Its Changed event is routed to appearances_Changed.
            get {
                if(appearances == null) {
                    appearances = new TileItemAppearances(null);
                    appearances.Changed += new EventHandler(appearances_Changed);
                }
                return appearances;
            }
        }
        void ResetAppearanceGroupText() {
            this.AppearanceGroupText.Reset();
        }
        bool ShouldSerializeAppearanceGroupText() {
            return AppearanceGroupText.ShouldSerialize();
        }
        [DXCategory(CategoryName.Appearance), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsAppearanceGroupText")]
        public AppearanceObject AppearanceGroupText {
            get {
                if(appearanceGroupText == null) {
                    appearanceGroupText = new AppearanceObject();
                    // Shares appearances_Changed with AppearanceItem, so a change to either
                    // appearance requests a drop-down update.
                    appearanceGroupText.Changed += new EventHandler(appearances_Changed);
                }
                return appearanceGroupText;
            }
        }
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsBackColor")]
        public Color BackColor {
            get { return backColorCore; }
            set {
                if(BackColor == value) return;
                backColorCore = value;
                OnPropertiesChanged(true);
            }
        }
        /// <summary>
        /// BackColor has no DefaultValue attribute; this pair treats Color.Empty as the default
        /// value.
        /// </summary>
        bool ShouldSerializeBackColor() {
            return !BackColor.IsEmpty;
        }
        void ResetBackColor() {
            BackColor = Color.Empty;
        }
        [DefaultValue(DefaultBoolean.Default)]
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsShowItemShadow")]
        public DefaultBoolean ShowItemShadow {
            get { return showItemShadow; }
            set {
                if(ShowItemShadow == value) return;
                showItemShadow = value;
                OnPropertiesChanged(true);
            }
        }
        [DevExpressXtraBarsLocalizedDescription("TileNavPaneDropDownOptionsHeight")]
        [DefaultValue(0)]
        public int Height {
            get { return height; }
            set {
                if(Height == value) return;
                height = value;
                // The only notifying setter that passes false for updateDropDown.
                OnPropertiesChanged(false);
            }
        }
        void appearances_Changed(object sender, EventArgs e) {
            OnPropertiesChanged(true);
        }
        /// <summary>
        /// All notifications funnel through here, so option changes and appearance changes reach
        /// the owner the same way.
        /// </summary>
        void OnPropertiesChanged(bool updateDropDown) {
            Owner.OnDropDownOptionsChanged(updateDropDown);
        }
    }
}
