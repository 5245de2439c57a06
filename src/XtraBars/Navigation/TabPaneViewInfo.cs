/*
 * Lays out a tab pane. Collapsed, it yields only an expand-button rectangle sized by the painter.
 * Expanded, it yields a strip of tab buttons across the top and a page area beneath it. Calc
 * configures and measures the buttons panel, then passes the remaining area to CalcPages.
 * CalcPages stores the selected page's view info, which Calc reads afterwards to choose the
 * rectangle it returns. Button alignment follows TabAlignment and is mirrored for right-to-left
 * layout.
 */
using DevExpress.Utils.Drawing;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.ButtonPanel;
namespace DevExpress.XtraBars.Navigation
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TabPaneViewInfo : NavigationPaneViewInfo
    {
        public TabPaneViewInfo(INavigationPane owner) : base(owner as ITabPane) { }

        /// <summary>
        /// Assigned only on the collapsed path of Calc, where it is also the returned rectangle.
        /// </summary>
        public Rectangle ExpandButtonBounds { get; set; }
        public override Rectangle Calc(Graphics g, Rectangle bounds, NavigationPanePainter painter)
        {
            // Forces the left edge to 0, so button and page rectangles start at X 0 regardless of
            // the caller's offset.
            bounds.X = 0;
            if (Owner.State == NavigationPaneState.Collapsed)
            {
                this.PageBounds = Rectangle.Empty;
                this.ResizeBounds = Rectangle.Empty;
                this.ButtonsBounds = Rectangle.Empty;
                Size collapsedSize = painter.CalcCollapsedSize(this);
                collapsedSize.Height = bounds.Height;
                Rectangle collapsedBounds = new Rectangle(bounds.Location, collapsedSize);
                // Moves the client area 10 pixels past the collapsed strip, keeping its previous Y
                // and size.
                this.ClientBounds = new Rectangle(new Point(collapsedBounds.Right + 10, this.ClientBounds.Location.Y), this.ClientBounds.Size);
                this.ExpandButtonBounds = new Rectangle(bounds.Location, collapsedSize);
                Owner.ButtonsPanel.ViewInfo.SetDirty();
                return this.ExpandButtonBounds;
            }
            using (GraphicsCache cache = new GraphicsCache(g))
            {
                Owner.ButtonsPanel.ViewInfo.SetDirty();
                Owner.ButtonsPanel.BeginUpdate();
                Owner.ButtonsPanel.ContentAlignment = this.GetActualButtonsAlignment();
                (Owner.ButtonsPanel as Docking2010.ButtonsPanel).RightToLeft = Owner.IsRightToLeft();
                // Hides the more button first, so the first measurement covers only the tab
                // buttons.
                IBaseButton moreButton = Owner.ButtonsPanel.Buttons.FindFirst(x => x is TabPaneMoreButton);
                moreButton.Properties.Visible = false;
                Size minSize = Owner.ButtonsPanel.ViewInfo.CalcMinSize(cache);
                // Clamps a zero height to 1, for example when there are no visible buttons.
                if (minSize.Height == 0)
                {
                    minSize.Height = 1;
                }
                this.ButtonsBounds = bounds;
                Rectangle clientBounds = painter.GetObjectClientRectangle(this);
                // Shows the more button only when the tabs overflow, for example 500 pixels of
                // tabs in a 400-pixel client width.
                moreButton.Properties.Visible = minSize.Width > clientBounds.Width;
                Owner.ButtonsPanel.CancelUpdate();
                // Measures again after the more button's visibility is settled, so the strip
                // height accounts for it.
                minSize = Owner.ButtonsPanel.ViewInfo.CalcMinSize(cache);
                clientBounds = new Rectangle(clientBounds.Location, new Size(clientBounds.Width, minSize.Height));
                Owner.ButtonsPanel.ViewInfo.Calc(cache, clientBounds);
                // Buttons are arranged inside the painter's client rectangle, but the stored strip
                // spans the full width from X 0.
                clientBounds.Width = bounds.Width;
                clientBounds.X = 0;
                this.ButtonsBounds = clientBounds;
 
                // Gives the pages whatever lies below the strip. With a 300-pixel height and a
                // 30-pixel strip, that is 270 pixels.
                this.PageBounds = new Rectangle(0, this.ButtonsBounds.Bottom, bounds.Width, bounds.Height - this.ButtonsBounds.Height);
                this.CalcPages(cache, this.PageBounds);
            }
            if (selectedPageInfo != null)
            {
                this.ClientBounds = selectedPageInfo.ClientBounds;
                return this.ClientBounds;
            }
            // Pages exist but none is selected, so the page area is moved to Y 1 and serves as the
            // client area.
            if (selectedPageInfo == null && Owner.Pages.Count > 0)
            {
                PageBounds = new Rectangle(new Point(this.PageBounds.Location.X, 1), this.PageBounds.Size);
                this.ClientBounds = PageBounds;
                return ClientBounds;
            }
            if (Owner.Pages.Count == 0)
            {
                return Rectangle.Empty;
            }
            return new Rectangle(bounds.Right, bounds.Top, 0, bounds.Width);
        }
        protected virtual ContentAlignment GetActualButtonsAlignment()
        {
            // Near and Default put the tabs on the leading side, Far puts them on the trailing
            // side, and right-to-left layout swaps Left and Right.
            bool isRightToLeft = Owner.IsRightToLeftLayout();
            TabPane tabPane = Owner as TabPane;
            if (tabPane.TabAlignment == Alignment.Near || tabPane.TabAlignment == DevExpress.XtraEditors.Alignment.Default)
            {
                return isRightToLeft ? ContentAlignment.TopRight : ContentAlignment.TopLeft;
            }
            else if (tabPane.TabAlignment == DevExpress.XtraEditors.Alignment.Far)
            {
                return isRightToLeft ? ContentAlignment.TopLeft : ContentAlignment.TopRight;
            }
            else
            {
                // Any other TabAlignment value centres the tabs.
                return ContentAlignment.TopCenter;
            }
        }
        protected override void CalcPages(GraphicsCache cache, Rectangle bounds)
        {
            if (Owner.SelectedPage == null)
            {
                // Clearing the cached info sends Calc to its no-selection branches.
                selectedPageInfo = null;
                return;
            }
            selectedPageInfo = Owner.SelectedPage.ViewInfo;
                // Lays out the selected page within the page bounds without a caption, using the
                // page's own painter.
                selectedPageInfo.CalcNCWithoutCaption(cache, bounds, selectedPageInfo.Owner.Painter);
        }
        public override Size CalcCollapsedSize(NavigationPanePainter painter)
        {
            // Delegates to the painter, which also supplies the collapsed width used by Calc.
            Size size = painter.CalcCollapsedSize(this);
            return size;
        }
    }
}
