// Stand-in for the skin parts that the accordion, navigation pane, tab pane and Fluent form look
// up: the skin classes of those products with their part names, the padding edges, the default
// skin provider, the dark-skin check, the DPI provider and the
// Segoe UI font cache. No skin is loaded: every GetSkin returns null.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins {
	public class DefaultSkinProvider : ISkinProvider {
		public static DefaultSkinProvider Default { get { return new DefaultSkinProvider(); } }
		/// <summary>
		/// This is always null, while the library's default provider reports the name of the active
		/// default skin.
		/// </summary>
		public string SkinName { get { return null; } }
	}
	public class HamburgerMenuSkins {
		public const string SkinItem = "Item", SkinMinimizedElement = "MinimizedElement", SkinTopPanelBackground = "TopPanelBackground", SkinClearButton = "ClearButton";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class AccordionControlSkins {
		public const string SkinBackground = "Background", SkinExpandButton = "ExpandButton", SkinGroup = "Group", SkinGroupCloseButton = "GroupCloseButton",
			SkinGroupOpenButton = "GroupOpenButton", SkinItem = "Item", SkinMinimizedElement = "MinimizedElement", SkinMinimizedSeparator = "MinimizedSeparator",
			SkinNavigationPanelBackground = "NavigationPanelBackground", SkinNavigationPanelItem = "NavigationPanelItem", SkinNavigationPanelMoreItem = "NavigationPanelMoreItem",
			SkinRootGroup = "RootGroup", SkinRootGroupCloseButton = "RootGroupCloseButton", SkinRootGroupOpenButton = "RootGroupOpenButton",
			SkinSearchControl = "SearchControl", SkinSeparator = "Separator";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class NavPaneSkins {
		public const string SkinItem = "Item", SkinItemSelected = "ItemSelected", SkinOverflowPanel = "OverflowPanel", SkinOverflowPanelExpandItem = "OverflowPanelExpandItem", SkinOverflowPanelItem = "OverflowPanelItem";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class NavBarSkins {
		public const string SkinBackground = "Background", SkinGroupCloseButton = "GroupCloseButton", SkinGroupHeader = "GroupHeader", SkinGroupOpenButton = "GroupOpenButton";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class GridSkins {
		public const string SkinPlusMinus = "PlusMinus";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class NavigationPaneSkins {
		public const string SkinPaneButtonRegularState = "PaneButtonRegularState", SkinTabPaneCollapseButton = "TabPaneCollapseButton", SkinTabPaneMoreButton = "TabPaneMoreButton";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class TabSkins {
		public const string SkinTabHeaderButton = "TabHeaderButton";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
}
namespace DevExpress.Utils.Frames {
	public static class FrameHelper {
		/// <summary>
		/// This always answers false, so code never takes its dark-skin branch here, whereas the
		/// library checks the active skin.
		/// </summary>
		public static bool IsDarkSkin(UserLookAndFeel lookAndFeel) { return false; }
	}
}
namespace DevExpress.Utils {
	public class DpiProvider {
		public static DpiProvider Default { get { return new DpiProvider(); } }
		/// <summary>
		/// This is fixed at 1, so sizes scaled by it keep their 96 DPI values, unlike the library,
		/// which follows the system DPI.
		/// </summary>
		public float DpiScaleFactor { get { return 1; } }
	}
}
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
	public static class SegoeUIFontsCache {
		/// <summary>
		/// This returns no font, where the library hands back a cached Segoe UI font with its size
		/// changed by sizeDelta.
		/// </summary>
		public static Font GetSegoeUIFont(float sizeDelta) { return null; }
	}
}
