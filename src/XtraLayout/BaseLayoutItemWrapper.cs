/*
 * Presents a BaseLayoutItem's text, layout, behavior and option properties to a property grid by
 * forwarding each getter and setter to the wrapped item. Each setter writes to the item first and
 * then calls OnSetValue, which flags the item's owner as modified, so edits made in the grid mark
 * the layout as changed. Name, AppearanceItemCaption, OptionsToolTip and OptionsCustomization are
 * read-only here, so the grid has no setter through which to call OnSetValue for them. Subclasses
 * extend this by overriding the virtual properties and Clone.
 */
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.Drawing;

namespace DevExpress.XtraLayout {
    public class BaseLayoutItemWrapper : LayoutWrapperBase {
        /// <summary>
        /// The wrapped object must be a BaseLayoutItem set through SetWrappedObject. Otherwise the
        /// as-cast yields null and every property below dereferences null.
        /// </summary>
        protected BaseLayoutItem Item { get { return WrappedObject as BaseLayoutItem; } }
        [DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemName"), DXCategory("Text"), DefaultValue(true)]
        public virtual string Name { get { return Item.Name; } }
        [DXCategory("Text"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemTextVisible"), DefaultValue(true)]
        public virtual bool TextVisible {
            get { return Item.TextVisible; }
            set {
                Item.TextVisible = value;
                // Writing the item before flagging the owner means the item already holds the new
                // value when the owner is marked modified.
                OnSetValue(Item, value);
            }
        }
        [DefaultValue(""), DXCategory("Text"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemText")]
        public virtual string Text {
            get { return Item.Text; }
            set {
                Item.Text = value;
                OnSetValue(Item, value);
            }
        }
        [DefaultValue(DevExpress.Utils.Locations.Default), DXCategory("Text"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemTextLocation")]
        public virtual Locations TextLocation {
            get { return Item.TextLocation; }
            set {
                Item.TextLocation = value;
                OnSetValue(Item, value);
            }
        }
        /// <summary>
        /// Unlike most text properties, TextSize has no DefaultValue attribute, as is also the case
        /// for Location, Size, MaxSize, MinSize, Padding and Spacing.
        /// </summary>
        [DXCategory("Text"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemTextSize")]
        public virtual Size TextSize {
            get { return Item.TextSize; }
            set {
                Item.TextSize = value;
                OnSetValue(Item, value);
            }
        }
        /// <summary>
        /// The declared default distance is 5.
        /// </summary>
        [DXCategory("Text"), DefaultValue(5), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemTextToControlDistance")]
        public virtual int TextToControlDistance {
            get { return Item.TextToControlDistance; }
            set {
                Item.TextToControlDistance = value;
                OnSetValue(Item, value);
            }
        }
        [DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemCustomizationFormText"), DXCategory("Text"), DefaultValue("")]
        public virtual string CustomizationFormText {
            get { return Item.CustomizationFormText; }
            set {
                Item.CustomizationFormText = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Appearance"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemAppearanceItemCaption")]
        public virtual DevExpress.Utils.AppearanceObject AppearanceItemCaption {
            get { return Item.AppearanceItemCaption; }
        }
        [DXCategory("Layout"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemLocation")]
        public virtual Point Location {
            get { return Item.Location; }
            set {
                Item.Location = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Layout"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemSize")]
        public virtual Size Size {
            get { return Item.Size; }
            set {
                Item.Size = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Layout"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemMaxSize")]
        public virtual Size MaxSize {
            get { return Item.MaxSize; }
            set {
                Item.MaxSize = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Layout"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemMinSize")]
        public virtual Size MinSize {
            get { return Item.MinSize; }
            set {
                Item.MinSize = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Layout"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemPadding")]
        public virtual DevExpress.XtraLayout.Utils.Padding Padding {
            get { return Item.Padding; }
            set {
                Item.Padding = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Layout"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemSpacing")]
        public virtual DevExpress.XtraLayout.Utils.Padding Spacing {
            get { return Item.Spacing; }
            set {
                Item.Spacing = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Behavior"), DefaultValue(true), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemAllowHide")]
        public virtual bool AllowHide {
            get { return Item.AllowHide; }
            set {
                Item.AllowHide = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Behavior"), DefaultValue(LayoutVisibility.Always), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemVisibility")]
        public virtual LayoutVisibility Visibility {
            get { return Item.Visibility; }
            set {
                Item.Visibility = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Behavior"), DefaultValue(true), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemShowInCustomizationForm")]
        public virtual bool ShowInCustomizationForm {
            get { return Item.ShowInCustomizationForm; }
            set {
                Item.ShowInCustomizationForm = value;
                OnSetValue(Item, value);
            }
        }
        [DXCategory("Options"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTip")]
        public virtual BaseLayoutItemOptionsToolTip OptionsToolTip {
            get { return Item.OptionsToolTip; }
        }
        [DXCategory("Options"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsCustomization")]
        public virtual BaseLayoutItemCustomizationOptions OptionsCustomization {
            get { return Item.OptionsCustomization; }
        }
        /// <summary>
        /// Returns a new wrapper with no wrapped object. The caller must call SetWrappedObject
        /// before any property is read.
        /// </summary>
        public override BasePropertyGridObjectWrapper Clone() {
            return new BaseLayoutItemWrapper();
        }
    }
}
