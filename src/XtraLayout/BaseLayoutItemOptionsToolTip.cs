/*
 * Stores two independent sets of tooltip settings for a layout item: one for the item itself and
 * one for its icon. Each set has text, title, icon type, an immediate-display flag and an HTML
 * setting. The icon set can also be switched off through EnableIconToolTip, which starts as true.
 * CanShowToolTip and CanShowIconToolTip decide from these values whether there is anything to
 * display. Assign copies every setting from another instance.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraLayout {

    public class BaseLayoutItemOptionsToolTip : BaseOptions {
        
        string toolTipTextCore;

        string toolTipTitleCore;

        ToolTipIconType toolTipIconTypeCore;

        bool immediateToolTip;

        DefaultBoolean allowHtmlString;
        
        string iconToolTipTextCore;

        string iconToolTipTitleCore;

        ToolTipIconType iconToolTipIconTypeCore;

        bool enableIconToolTipCore;

        bool iconimmediateToolTip;

        DefaultBoolean iconallowHtmlString;

        /// <summary>
        /// Makes the base ShouldSerialize check for the given owner public. The new modifier hides
        /// a same-named member of BaseOptions.
        /// </summary>
        public new bool ShouldSerializeCore(System.ComponentModel.IComponent owner) {
            return base.ShouldSerialize(owner);
        }
        /// <summary>
        /// The values set here match the DefaultValue attributes on the properties below.
        /// </summary>
        public BaseLayoutItemOptionsToolTip() {
            this.toolTipTextCore = string.Empty;
            this.toolTipTitleCore = string.Empty;
            this.toolTipIconTypeCore = ToolTipIconType.None;
            this.immediateToolTip = false;
            this.allowHtmlString = DefaultBoolean.Default;
            this.iconToolTipTextCore = string.Empty;
            this.iconToolTipTitleCore = string.Empty;
            this.iconToolTipIconTypeCore = ToolTipIconType.None;
            enableIconToolTipCore = true;
            iconimmediateToolTip = false;
            iconallowHtmlString = DefaultBoolean.Default;
        }
        /// <summary>
        /// Copies the base state first. If options is not a BaseLayoutItemOptionsToolTip, only that
        /// base state is copied and the eleven tooltip fields stay unchanged.
        /// </summary>
        public override void Assign(BaseOptions options) {
            base.Assign(options);
            BaseLayoutItemOptionsToolTip opt = options as BaseLayoutItemOptionsToolTip;
            if(opt != null) {
                this.toolTipTextCore = opt.toolTipTextCore;
                this.toolTipTitleCore = opt.toolTipTitleCore;
                this.toolTipIconTypeCore = opt.toolTipIconTypeCore;
                this.immediateToolTip = opt.immediateToolTip;
                this.allowHtmlString = opt.allowHtmlString;
                this.iconToolTipTextCore = opt.iconToolTipTextCore;
                this.iconToolTipTitleCore = opt.iconToolTipTitleCore;
                this.iconToolTipIconTypeCore = opt.iconToolTipIconTypeCore;
                this.enableIconToolTipCore = opt.enableIconToolTipCore;
                this.iconimmediateToolTip = opt.iconimmediateToolTip;
                this.iconallowHtmlString = opt.iconallowHtmlString;
            }
        }

        /// <summary>
        /// Marked Localizable, like ToolTipTitle and ToolTipIconType. A null or empty value counts
        /// as "no text" in CanShowToolTip.
        /// </summary>
        [Localizable(true), DefaultValue(""), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipToolTip")]
        public string ToolTip {
            get { return this.toolTipTextCore; }
            set { this.toolTipTextCore = value; }
        }
        [Localizable(true), DefaultValue(""), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipToolTipTitle")]
        public string ToolTipTitle {
            get { return this.toolTipTitleCore; }
            set { this.toolTipTitleCore = value; }
        }

        [Localizable(true), DefaultValue(ToolTipIconType.None), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipToolTipIconType")]
        public ToolTipIconType ToolTipIconType {
            get { return toolTipIconTypeCore; }
            set { toolTipIconTypeCore = value; }
        }
        [DefaultValue(false), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipImmediateToolTip")]
        public bool ImmediateToolTip {
            get { return this.immediateToolTip; }
            set { this.immediateToolTip = value; }
        }

        [DefaultValue(DefaultBoolean.Default), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipAllowHtmlString")]
        public DefaultBoolean AllowHtmlString {
            get { return this.allowHtmlString; }
            set { this.allowHtmlString = value; }
        }

        /// <summary>
        /// Unlike the item tooltip properties above, the icon tooltip properties carry no
        /// Localizable attribute.
        /// </summary>
        [DefaultValue(""), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipIconToolTip")]
        public string IconToolTip {
            get { return this.iconToolTipTextCore; }
            set { this.iconToolTipTextCore = value; }
        }
        [DefaultValue(""), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipIconToolTipTitle")]
        public string IconToolTipTitle {
            get { return this.iconToolTipTitleCore; }
            set { this.iconToolTipTitleCore = value; }
        }

        [DefaultValue(ToolTipIconType.None), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipIconToolTipIconType")]
        public ToolTipIconType IconToolTipIconType {
            get { return this.iconToolTipIconTypeCore; }
            set { this.iconToolTipIconTypeCore = value; }
        }

        /// <summary>
        /// This is the only flag that switches a tooltip off outright, and it applies only to the
        /// icon tooltip. It defaults to true.
        /// </summary>
        [DefaultValue(true), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipEnableIconToolTip")]
        public bool EnableIconToolTip {
            get { return this.enableIconToolTipCore; }
            set { this.enableIconToolTipCore = value; }
        }

        [DefaultValue(false), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipIconImmediateToolTip")]
        public bool IconImmediateToolTip {
            get { return this.iconimmediateToolTip; }
            set { this.iconimmediateToolTip = value; }
        }

        [DefaultValue(DefaultBoolean.Default), XtraSerializableProperty(), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemOptionsToolTipIconAllowHtmlString")]
        public DefaultBoolean IconAllowHtmlString {
            get { return this.iconallowHtmlString; }
            set { this.iconallowHtmlString = value; }
        }

        /// <summary>
        /// Needs only a non-empty text or a non-empty title; the icon type and flags play no part.
        /// Example: ToolTip "" with ToolTipTitle "Info" gives true.
        /// </summary>
        public bool CanShowToolTip() {
            return !string.IsNullOrEmpty(ToolTip) || !string.IsNullOrEmpty(ToolTipTitle);
        }

        /// <summary>
        /// Example: with EnableIconToolTip false, IconToolTip "x" still gives false. With it true,
        /// both icon strings empty gives false.
        /// </summary>
        public bool CanShowIconToolTip() {
            return EnableIconToolTip && (!string.IsNullOrEmpty(IconToolTip) || !string.IsNullOrEmpty(IconToolTipTitle));
        }
    }
}
