/*
 * Shows navigation pages as buttons and handles their clicks. NavigationButton wraps one page as a
 * check-style button, reading its caption, visibility, enabled state, tooltips and display mode
 * from the page instead of storing them itself. NavigationButtonImageOptions chooses the skin
 * element and skin product that draw the button: none for tab pages, the navigation pane element
 * when the parent's skin has it, and the docking tab header otherwise.
 * NavigationPaneButtonsPanelHandler clicks ordinary buttons on left mouse down, but clicks
 * predefined buttons only on a left mouse up over the button that was pressed.
 */
namespace DevExpress.XtraBars.Navigation
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors.ButtonPanel;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    
    
    [ComVisible(true)]
    public class NavigationButton : BaseButton, IButton, IBaseButton, IDisposable
    {
        
        /// <summary>
        /// The page this button stands for; it is set once by the constructor, and most overridden
        /// properties read through it.
        /// </summary>
        private INavigationPageBase pageCore;        

        public NavigationButton(INavigationPageBase page)
        {
            this.pageCore = page;
            // Copies the page's current image settings into the button's own options, which
            // CreateImageOptions below makes as NavigationButtonImageOptions, the type the cast
            // after the subscription relies on.
            base.ImageOptionsCore.Assign(pageCore.ImageOptions);
            // Keeps the button in step with later edits to the page's image options; the handler
            // repeats the same Assign.
            pageCore.ImageOptions.Changed += new DevExpress.Utils.ImageOptionsChangedEventHandler(OnImageOptionsChanged);
            (ImageOptionsCore as NavigationButtonImageOptions).Page = this.Page;
        }

        private void OnImageOptionsChanged(object sender, DevExpress.Utils.ImageOptionsChangedEventArgs args)
        {
            base.ImageOptionsCore.Assign(pageCore.ImageOptions);
        }
        
        [Browsable(false)]
        public override bool UseCaption
        {
            get
            {
                // Text shows in ImageAndText and Text modes, and in ImageOrText or Default mode
                // only when the button has no image; for example, Default with an image gives
                // false, and Default without one gives true.
                return ((this.pageCore.Properties.ActualShowMode == ItemShowMode.ImageAndText) 
                            || (this.pageCore.Properties.ActualShowMode == ItemShowMode.Text)) 
                            || (((this.pageCore.Properties.ActualShowMode == ItemShowMode.ImageOrText) 
                               || (this.pageCore.Properties.ActualShowMode == ItemShowMode.Default)) 
                                  & !base.ImageOptionsCore.HasImage);
            }
        }
        
        public override int VisibleIndex
        {
            get
            {
                // When the page's parent is a NavigationFrame, the index is the page's position in
                // that frame's Pages, so the third page gives 2; base.VisibleIndex is passed as
                // the fallback.
                NavigationFrame frame = DevExpress.XtraBars.Extensions.MayBe.Get<INavigationPageBase, NavigationFrame>(this.Page,
                    (x) => x.Parent as NavigationFrame, null);
                return DevExpress.XtraBars.Extensions.MayBe.Get<NavigationFrame, int>(frame,
                    (x) => x.Pages.IndexOf(this.Page), base.VisibleIndex);
            }
            set
            {
                // Only the base value is stored, so inside a frame the getter keeps returning the
                // page position rather than the value set here.
                base.VisibleIndex = value;
            }
        }
        
        [Browsable(false)]
        public override bool UseImage
        {
            get
            {
                // The image shows in every display mode except Text.
                return (this.pageCore.Properties.ActualShowMode != ItemShowMode.Text);
            }
        }
        
        [Browsable(false)]
        public override bool Enabled
        {
            get
            {
                return this.pageCore.Enabled;
            }
        }
        
        [Browsable(false)]
        public override DevExpress.XtraBars.Docking2010.ButtonStyle Style
        {
            get
            {
                // Always a check button, so the button can show a checked state.
                return DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton;
            }
        }
        
        [Browsable(false)]
        public override string Caption
        {
            get
            {
                // PageText wins unless it is null or empty; then the page's Caption is used.
                if (!string.IsNullOrEmpty(this.Page.PageText))
                {
                    return this.Page.PageText;
                }
                return this.Page.Caption;
            }
        }
        
        [Browsable(false)]
        public override bool Visible
        {
            get
            {
                return this.Page.PageVisible;
            }
        }
        
        [Category("Page"), Browsable(false)]
        public INavigationPageBase Page
        {
            get
            {
                return this.pageCore;
            }
        }
        
        public override string ToolTip
        {
            get
            {
                // The page's tooltip is read first; the value stored by the setter is only passed
                // as the fallback.
                return DevExpress.XtraBars.Extensions.MayBe.Get<INavigationPageBase, string>(this.Page, (x) => x.ToolTip, base.ToolTip);
            }
            set
            {
                base.ToolTip = value;
            }
        }
        
        public override SuperToolTip SuperTip
        {
            get
            {
                return DevExpress.XtraBars.Extensions.MayBe.Get<INavigationPageBase, SuperToolTip>(this.Page, (x) => x.SuperTip, 
                    base.SuperTip);
            }
            set
            {
                base.SuperTip = value;
            }
        }
        
        /// <summary>
        /// Supplies the image options type that the NavigationButton constructor casts to and gives
        /// the page.
        /// </summary>
        protected override BaseButtonImageOptions CreateImageOptions()
        {
            return new NavigationButtonImageOptions(this);
        }
    }

    [ComVisible(true)]
    public class NavigationButtonImageOptions : BaseButtonImageOptions, ISkinElementDataProvider
    {
        public NavigationButtonImageOptions(BaseButton owner) : base(owner)
        {

        }

        public string ElementName
        {
          get
            { 
                // Tab pages get an empty element name, and ProductId below gives them the Common
                // product; the branches of the two properties must stay in step.
                if(Page is TabNavigationPage)
                {
                    return string.Empty;
                }
                if (!HasNavigationPaneSkinElement)
                {
                    // The parent's skin lacks the navigation pane button element, so the docking
                    // tab header element is used instead.
                    return DevExpress.Skins.DockingSkins.SkinTabHeaderHideBar;
                }
            return DevExpress.Skins.NavigationPaneSkins.SkinPaneButtonRegularState;
            }
        }

        public DevExpress.Skins.SkinProductId ProductId
        {
            get
            {
                if(Page is TabNavigationPage)
                {
                    return DevExpress.Skins.SkinProductId.Common;
                }
                if (!HasNavigationPaneSkinElement)
                {
                    return DevExpress.Skins.SkinProductId.Docking;
                }
                return DevExpress.Skins.SkinProductId.NavigationPane;
            }
        }
        
        bool HasNavigationPaneSkinElement
        {
            get
            {
                // A missing page, a parent without look and feel, or a missing skin all count as
                // having the element, so the docking fallback is chosen only when a skin was found
                // and lacks the element.
                if (Page == null) return true;
                var supportLAF = Page.Parent as DevExpress.LookAndFeel.ISupportLookAndFeel;
                if (supportLAF == null) return true;
                var skin = GetSkin(supportLAF.LookAndFeel);
                if (skin == null) return true;
                return skin[DevExpress.Skins.NavigationPaneSkins.SkinPaneButtonRegularState] != null;
            }
        }

        DevExpress.Skins.Skin GetSkin(DevExpress.Skins.ISkinProvider provider)
        {
            return DevExpress.Skins.NavigationPaneSkins.GetSkin(provider);
        }
        
        /// <summary>
        /// Set by the NavigationButton constructor to the page whose button owns these options.
        /// </summary>
        public INavigationPageBase Page { get; set; }
    }
    
    [ComVisible(true)]
    public class NavigationPaneButtonsPanelHandler : ButtonsPanelHandler
    {
        public NavigationPaneButtonsPanelHandler(IButtonsPanel panel) : base(panel) { }

        public override void OnMouseDown(MouseEventArgs e)
        {
            // After the base handling, a left press on the hot button clicks it at once unless it
            // is predefined, and Reset is then called.
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && HotInfo != null)
            {
                var hotInfo = CalcHitInfo(e.Location);
                if (hotInfo != null && AreEqual(hotInfo.Button, HotInfo.Button) && !(hotInfo.Button is IPredefinedButton))
                {
                    PerformClick(hotInfo.Button);
                    Reset();
                }
            }
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            // Predefined buttons are clicked here, on release, only when the button under the
            // cursor is the one recorded as pressed.
            if (e.Button == MouseButtons.Left && HotInfo != null)
            {
                var hotInfo = CalcHitInfo(e.Location);
                if (hotInfo != null  && AreEqual(hotInfo.Button, PressedButton) && hotInfo.Button is IPredefinedButton)
                {
                    PerformClick(hotInfo.Button);
                }
            }
            // Reset runs on every mouse up, whatever the mouse button or hit.
            Reset();
        }
    }
}
