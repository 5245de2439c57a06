/*
 * Defines navigation pages and the properties they share. A page builds its properties, view info
 * and painter on first read through virtual factories, while its image options are created in the
 * constructor. Show mode resolves through a chain of properties objects: a non-Default mode wins,
 * and Default defers to the parent's resolved mode.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Navigation {
	public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }
	public interface IBaseNavigationPageProperties {
		ItemShowMode ShowMode { get; set; }
		ItemShowMode ActualShowMode { get; }
	}
	public interface IBaseNavigationPageDefaultProperties : IBaseNavigationPageProperties { }
	/// <summary>
	/// A page's own show mode; Default takes the parent's, if there is a parent.
	/// </summary>
	public class BaseNavigationPageDefaultProperties : IBaseNavigationPageDefaultProperties {
		IBaseNavigationPageProperties parentProperties;
		public BaseNavigationPageDefaultProperties(IBaseNavigationPageProperties parentProperties) {
			this.parentProperties = parentProperties;
		}
		public ItemShowMode ShowMode { get; set; }
		public ItemShowMode ActualShowMode {
			get {
				// For example, Default with a parent resolving to Image yields Image, Text yields
				// Text whatever the parent has, and Default with no parent stays Default.
				if(ShowMode != ItemShowMode.Default || parentProperties == null) return ShowMode;
				return parentProperties.ActualShowMode;
			}
		}
	}
	public interface INavigationPageBase {
		NavigationPageImageOptions ImageOptions { get; }
		IBaseNavigationPageProperties Properties { get; }
		bool Enabled { get; }
		string Caption { get; }
		string PageText { get; }
		bool PageVisible { get; }
		string ToolTip { get; }
		SuperToolTip SuperTip { get; }
		Control Parent { get; set; }
		Rectangle Bounds { set; }
	}
	public class NavigationPageBase : Control {
		IBaseNavigationPageDefaultProperties properties;
		NavigationPageImageOptions imageOptions;
		NavigationPageViewInfo viewInfo;
		ObjectPainter painter;
		bool pageVisible = true;
		public NavigationPageBase() {
			imageOptions = new NavigationPageImageOptions(this);
		}
		/// <summary>
		/// Called once, from the first read of Properties, with a null parent.
		/// </summary>
		protected virtual IBaseNavigationPageDefaultProperties CreateDefaultProperties(IBaseNavigationPageProperties parentProperties) {
			return new BaseNavigationPageDefaultProperties(parentProperties);
		}
		protected virtual ObjectPainter CreatePainter() { return new ObjectPainter(); }
		/// <summary>
		/// Each of these factories runs once, on the first read of Painter or ViewInfo, and the
		/// result is kept.
		/// </summary>
		protected virtual NavigationPageViewInfo CreateViewInfo() { return new NavigationPageViewInfo(this); }
		public IBaseNavigationPageProperties Properties {
			get {
				// The page's own properties have no parent, so their ActualShowMode is simply
				// ShowMode, which starts as Default.
				if(properties == null) properties = CreateDefaultProperties(null);
				return properties;
			}
		}
		public NavigationPageImageOptions ImageOptions { get { return imageOptions; } }
		public string Caption { get; set; }
		public string PageText { get; set; }
		public bool PageVisible {
			get { return pageVisible; }
			set { pageVisible = value; }
		}
		public UserLookAndFeel LookAndFeel { get; set; }
		/// <summary>
		/// The pane or frame that hosts the page.
		/// </summary>
		public Control Owner { get { return Parent; } }
		public NavigationPageViewInfo ViewInfo {
			get {
				if(viewInfo == null) viewInfo = CreateViewInfo();
				return viewInfo;
			}
		}
		public ObjectPainter Painter {
			get {
				if(painter == null) painter = CreatePainter();
				return painter;
			}
		}
		/// <summary>
		/// An empty hook at this level, for subclasses to override.
		/// </summary>
		protected internal virtual void LayoutChanged(bool updateOwner = true) { }
	}
	public class NavigationPageViewInfo {
		public NavigationPageViewInfo(NavigationPageBase owner) {
			Owner = owner;
		}
		public NavigationPageBase Owner { get; private set; }
		public Rectangle ClientBounds { get; set; }
		/// <summary>
		/// A page without a caption uses all of the given bounds.
		/// </summary>
		public virtual void CalcNCWithoutCaption(GraphicsCache cache, Rectangle bounds, ObjectPainter painter) {
			ClientBounds = bounds;
		}
	}
	public class TabPageViewInfo : NavigationPageViewInfo {
		/// <summary>
		/// Adds nothing to the base view info's calculations.
		/// </summary>
		public TabPageViewInfo(NavigationPageBase owner) : base(owner) { }
	}
}
