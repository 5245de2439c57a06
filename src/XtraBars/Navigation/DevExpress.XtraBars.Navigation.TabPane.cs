namespace DevExpress.XtraBars.Navigation {
    using System.Drawing;
    using System.Runtime.InteropServices;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraEditors.ButtonPanel;
    
    
    /// <summary>
    /// Represents the control that displays buttons with specific images and text embedded in the navigation pane.
    /// </summary>
    [ComVisibleAttribute(true)]
    public class TabPaneButtonsPanel : NavigationPaneButtonsPanel {
        
        /// <summary>
        /// Initializes a new instance of the TabPaneButtonsPanel class.
        /// </summary>
        /// <param name="owner"></param>
        public TabPaneButtonsPanel(IButtonsPanelOwner owner) : 
                base(owner) {
        }
        
        /// <summary>
        /// Supplies the view info whose overrides give the tab-specific layout below.
        /// </summary>
        protected override IButtonsPanelViewInfo CreateViewInfo() {
            return new TabPaneButtonsPanelViewInfo(this);
        }
        
        /// <summary>
        /// Always true, so clicking a checked button keeps it checked instead of toggling it off,
        /// and a page stays selected.
        /// </summary>
        public override bool CalcNewCheckedState(IBaseButton button) {
            return true;
        }
    }
    
    /// <summary>
    /// Represents an object that stores the View Info for the TabPaneButtonsPanel.
    /// </summary>
    [ComVisibleAttribute(true)]
    public class TabPaneButtonsPanelViewInfo : ButtonsPanelViewInfo {
        
        /// <summary>
        /// Initializes a new instance of the TabPaneButtonsPanelViewInfo class.
        /// </summary>
        /// <param name="panel"></param>
        public TabPaneButtonsPanelViewInfo(IButtonsPanel panel) : 
                base(panel) {
        }
        
        /// <summary>
        /// Calculates the view info of the specified buttons and returns the resulting offset.
        /// </summary>
        /// <param name="cache"></param>
        /// <param name="buttonPainter"></param>
        /// <param name="interval"></param>
        /// <param name="horz"></param>
        /// <param name="buttons"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        protected override Point CalcButtonInfos(GraphicsCache cache, BaseButtonPainter buttonPainter, int interval, bool horz, System.Collections.Generic.IEnumerable<BaseButtonInfo> buttons, Point offset) {
            // Copied to a list so the right-to-left branch can index it backwards.
            System.Collections.Generic.List<BaseButtonInfo> buttonsList = System.Linq.Enumerable.ToList(buttons);
            // Left-to-right places buttons in list order. Right-to-left places them last-first
            // from the same start, advancing the same way, so the first button ends furthest
            // along.
            if ((!this.Panel.RightToLeft)) {
                for (int i = 0; (i < System.Linq.Enumerable.Count(buttons)); i++) {
                    buttonsList[i].Calc(cache, buttonPainter, offset, this.Content, horz, true);
                    if (horz) {
                        // For example, X 10, width 80 and interval 4 give the next X as 94. The
                        // returned offset includes one trailing interval.
                        offset.X = (offset.X + (buttonsList[i].Bounds.Width + interval));
                    }
                    else {
                        // Vertical layout moves upward: Y 100, height 30 and interval 4 give the
                        // next Y as 66.
                        offset.Y = (offset.Y - (buttonsList[i].Bounds.Height + interval));
                    }
                }
            }
            else {
                for (int i = (System.Linq.Enumerable.Count(buttons) - 1); (i >= 0); i--) {
                    buttonsList[i].Calc(cache, buttonPainter, offset, this.Content, horz, true);
                    if (horz) {
                        offset.X = (offset.X + (buttonsList[i].Bounds.Width + interval));
                    }
                    else {
                        offset.Y = (offset.Y - (buttonsList[i].Bounds.Height + interval));
                    }
                }
            }
            
            return offset;
        }
        
        protected override Point CalcLeftButtons(GraphicsCache cache, BaseButtonPainter buttonPainter, int interval, bool horz, System.Collections.Generic.Stack<BaseButtonInfo> leftButtons, Point offset) {
            // The incoming offset is ignored. These buttons start at the content's right edge, or
            // at its left edge for right-to-left.
            offset = (this.Panel.RightToLeft ? new Point(this.Content.Left, this.Content.Top) : new Point(this.Content.Right, this.Content.Top));
            while ((leftButtons.Count > 0)) {
                BaseButtonInfo buttonInfo = leftButtons.Pop();
                buttonInfo.Calc(cache, buttonPainter, offset, this.Content, horz, false);
                // Always moves along X, even when horz is false. Left-to-right, a start of 500
                // with width 60 and interval 4 gives the next X as 436.
                offset.X = (offset.X + ((this.Panel.RightToLeft ? 1 : -1) * (buttonInfo.Bounds.Width + interval)));
            }

            // Right-to-left returns the point past these buttons so the others follow them.
            // Left-to-right returns the content's origin.
            return (this.Panel.RightToLeft ? offset : this.Content.Location);
        }
        
        protected override Point GetPointOffset(bool horz, Point offset, Rectangle innerContent) {
            // The offset is kept only for a horizontal right-to-left panel whose offset has moved
            // off the inner origin, and it is shifted by the inner X (200 plus 10 gives 210).
            // Otherwise layout restarts at the inner origin.
            if ((horz && this.Panel.RightToLeft && (offset != innerContent.Location))) {
                offset.X += innerContent.X;
            }
            else {
                offset = innerContent.Location;
            }

            return offset;
        }
        
        /// <summary>
        /// List.Sort is unstable, so buttons that compare equal may swap order.
        /// </summary>
        protected override void SortButtonListCore(System.Collections.Generic.List<IBaseButton> positiveList) {
            positiveList.Sort(new System.Comparison<IBaseButton>(BaseButtonsPanelViewInfo.PositiveCompare));
        }
        
        protected override BaseButtonInfo CreateButtonInfo(IBaseButton button) {
            // Tab buttons are never created rotated.
            return new TabPaneButtonViewInfo(button, false);
        }
    }
    
    /// <summary>
    /// Contains the view information of a button accommodated on the button panel.
    /// </summary>
    [ComVisibleAttribute(true)]
    public class TabPaneButtonViewInfo : BaseButtonInfo {
        
        /// <summary>
        /// Initializes a new instance of the TabPaneButtonViewInfo class with the specified button.
        /// </summary>
        /// <param name="button"></param>
        /// <param name="verticalRotated"></param>
        public TabPaneButtonViewInfo(IBaseButton button, bool verticalRotated = false) : 
                base(button, verticalRotated) {
        }
        
        /// <summary>
        /// Updates the paint appearance settings, that define how a button is painted in a particular state.
        /// </summary>
        /// <param name="painter"></param>
        public override void UpdatePaintAppearance(BaseButtonPainter painter) {
            // Only the Normal state appearance is merged, so the result is the same in every
            // state. Painter defaults fill whatever the others leave unset.
            AppearanceHelper.Combine(this.PaintAppearance, new AppearanceObject[] {
                        this.Button.Properties.Appearance,
                        this.GetStateAppearance(ObjectState.Normal)}, painter.DefaultAppearance);
        }
    }
    
    /// <summary>
    /// Represents a skin painter for the tab pane buttons panel.
    /// </summary>
    [ComVisibleAttribute(true)]
    public class TabPaneButtonsPanelSkinPainter : NavigationPaneButtonsPanelSkinPainter {
        
        /// <summary>
        /// Initializes a new instance of the TabPaneButtonsPanelSkinPainter class with the specified provider.
        /// </summary>
        /// <param name="provider"></param>
        public TabPaneButtonsPanelSkinPainter(DevExpress.Skins.ISkinProvider provider) : 
                base(provider) {
        }
        
        /// <summary>
        /// Gets the appearance painter associated with this skin painter.
        /// </summary>
        /// <returns></returns>
        public override BaseButtonPainter GetButtonPainter() {
            // Both drawing passes in the inherited DrawButtons use this painter.
            return new TabPaneNavigationButtonSkinPainter(this.Provider);
        }
    }
}
