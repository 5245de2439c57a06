/*
 * Defines a tab pane and the navigation-pane parts it uses: a buttons panel with its button
 * collection, and a pane view info. The pane's constructor builds the panel through a virtual
 * factory, fills it with a collapse button and a more button, and only then creates its view info.
 * Its IButtonsPanelOwner members report no images, painter, appearance or drawing options. The
 * page list, selection and state are plain properties, with no checks linking them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraBars.Navigation {
	public enum NavigationPaneState { Default, Expanded, Collapsed }
	public interface INavigationPane {
		NavigationPaneState State { get; }
		NavigationPaneButtonsPanel ButtonsPanel { get; }
		IList<NavigationPageBase> Pages { get; }
		NavigationPageBase SelectedPage { get; }
		bool IsRightToLeft();
		bool IsRightToLeftLayout();
	}
	public interface ITabPane : INavigationPane {
		void LayoutChanged();
	}
	/// <summary>
	/// Pages with a row of tab buttons above them; the selected page fills the rest.
	/// </summary>
	public class TabPane : Control, ITabPane, IButtonsPanelOwner {
		List<NavigationPageBase> pages = new List<NavigationPageBase>();
		public TabPane() {
			AllowCollapse = DefaultBoolean.Default;
			// The factory is virtual and called from this constructor, so an override runs before
			// a derived class's constructor body and must not rely on anything set there.
			ButtonsPanel = CreateButtonsPanel();
			// Buttons go through the collection's Add, which makes the panel each button's owner;
			// the collapse button comes first.
			ButtonsPanel.Buttons.Add(new TabPaneCollapseButton(this));
			ButtonsPanel.Buttons.Add(new TabPaneMoreButton(this));
			ViewInfo = new TabPaneViewInfo(this);
		}
		protected virtual NavigationPaneButtonsPanel CreateButtonsPanel() { return new TabPaneButtonsPanel(this); }
		public NavigationPaneButtonsPanel ButtonsPanel { get; private set; }
		public TabPaneViewInfo ViewInfo { get; private set; }
		/// <summary>
		/// A plain list: adding a page does not make it a child control, and SelectedPage is not
		/// checked against it.
		/// </summary>
		public IList<NavigationPageBase> Pages { get { return pages; } }
		public NavigationPageBase SelectedPage { get; set; }
		public NavigationPaneState State { get; set; }
		public DefaultBoolean AllowCollapse { get; set; }
		public Alignment TabAlignment { get; set; }
		public bool CanFlipExpandButton() { return true; }
		public bool IsRightToLeft() { return RightToLeft == RightToLeft.Yes; }
		/// <summary>
		/// Layout direction follows RightToLeft alone and is true only for RightToLeft.Yes.
		/// </summary>
		public bool IsRightToLeftLayout() { return IsRightToLeft(); }
		public void LayoutChanged() {
			// Only schedules a repaint; no layout is recalculated here.
			Invalidate();
		}
		object IButtonsPanelOwner.ButtonBackgroundImages { get { return null; } }
		ButtonsPanelControlAppearance IButtonsPanelOwner.AppearanceButton { get { return null; } }
		bool IButtonsPanelOwner.AllowHtmlDraw { get { return false; } }
		bool IButtonsPanelOwner.AllowGlyphSkinning { get { return false; } }
		object IButtonsPanelOwner.Images { get { return null; } }
		ObjectPainter IButtonsPanelOwner.GetPainter() { return null; }
		bool IButtonsPanelOwner.IsSelected { get { return false; } }
	}
	public class NavigationPaneViewInfo {
		protected NavigationPageViewInfo selectedPageInfo;
		public NavigationPaneViewInfo(INavigationPane owner) {
			Owner = owner;
		}
		public INavigationPane Owner { get; private set; }
		public Rectangle PageBounds { get; set; }
		public Rectangle ResizeBounds { get; set; }
		public Rectangle ButtonsBounds { get; set; }
		public Rectangle ClientBounds { get; set; }
		public virtual Rectangle Calc(Graphics g, Rectangle bounds, NavigationPanePainter painter) {
			// Takes the whole rectangle as the client area and returns it unchanged; the page,
			// resize and button bounds keep their previous values.
			ClientBounds = bounds;
			return bounds;
		}
		protected virtual void CalcPages(GraphicsCache cache, Rectangle bounds) { }
		public virtual Size CalcCollapsedSize(NavigationPanePainter painter) { return Size.Empty; }
	}
	/// <summary>
	/// The panel holding a pane's page buttons.
	/// </summary>
	public class NavigationPaneButtonsPanel : Docking2010.ButtonsPanel, IButtonsPanel {
		IButtonsPanelViewInfo viewInfo;
		int lockUpdate;
		public NavigationPaneButtonsPanel(IButtonsPanelOwner owner) {
			Owner = owner;
			Buttons = new NavigationPaneButtonCollection(this);
		}
		public IButtonsPanelOwner Owner { get; private set; }
		object IButtonsPanel.Owner { get { return Owner; } }
		public NavigationPaneButtonCollection Buttons { get; private set; }
		public IButtonsPanelViewInfo ViewInfo {
			get {
				if(viewInfo == null) viewInfo = CreateViewInfo();
				return viewInfo;
			}
		}
		protected virtual IButtonsPanelViewInfo CreateViewInfo() { return new NavigationPaneButtonsPanelViewInfo(this); }
		public virtual bool CalcNewCheckedState(IBaseButton button) {
			// Flips the state: a button whose IsChecked is true becomes false, and any other state
			// becomes true.
			return button.IsChecked != true;
		}
		public ContentAlignment ContentAlignment { get; set; }
		public RotationAngle ButtonRotationAngle { get; set; }
		/// <summary>
		/// Nesting depth of BeginUpdate; CancelUpdate only decrements, without a refresh.
		/// </summary>
		public bool IsUpdateLocked { get { return lockUpdate > 0; } }
		public void BeginUpdate() { lockUpdate++; }
		public void CancelUpdate() { lockUpdate--; }
		public void PerformClick(IBaseButton button) { }
	}
	public class NavigationPaneButtonCollection : List<IBaseButton> {
		NavigationPaneButtonsPanel panel;
		public NavigationPaneButtonCollection(NavigationPaneButtonsPanel panel) {
			this.panel = panel;
		}
		/// <summary>
		/// Hides List.Add rather than overriding it, so a button added through a
		/// List&lt;IBaseButton&gt; or IList reference gets no owner.
		/// </summary>
		public new void Add(IBaseButton button) {
			base.Add(button);
			button.SetOwner(panel);
		}
		/// <summary>
		/// Returns the first matching button, or null when none matches.
		/// </summary>
		public IBaseButton FindFirst(System.Predicate<IBaseButton> match) { return Find(match); }
	}
}
