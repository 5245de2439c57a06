// Stand-in for the tab control's view-info and painting layer that the tabbed document group
// view infos of src/XtraBars/Docking2010/Views/Tabbed derive from: the skin control view info,
// the header and page view infos of the standard, flat, Office 2003, Windows XP and skin paint
// styles, their registrators, the header buttons, the editor and tab
// button painters, the buttons panel view info, the docking skin names and the skin element
// lookup. Members as called; bodies empty or returning the default; nothing measures or paints.
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab {
	public enum TabHeaderLocation { Top }
}
namespace DevExpress.XtraTab.Buttons {
	public enum TabButtonType { User }
	public class CustomHeaderButton {
		public ButtonPredefines Kind { get { return default(ButtonPredefines); } }
	}
	public class TabButtonInfo {
		public TabButtonType ButtonType { get { return default(TabButtonType); } }
		public CustomHeaderButton Button { get { return null; } }
	}
}
namespace DevExpress.XtraTab.ViewInfo {
	public class SkinTabControlViewInfo : BaseTabControlViewInfo, ISkinProvider {
		public SkinTabControlViewInfo(IXtraTab tabControl) : base(tabControl) { }
		public string SkinName { get { return null; } }
		public virtual SkinElement SkinPane { get { return null; } }
		public virtual SkinElement SkinHeader { get { return null; } }
		public virtual bool AllowInactiveState { get { return false; } }
		public virtual bool IsActive { get { return false; } }
		public virtual Color GetSkinColoredTabAdjustForeColor() { return Color.Empty; }
		public virtual Color GetSkinColoredTabBaseForeColor() { return Color.Empty; }
	}
	public class BaseTabPageViewInfo {
		public BaseTabPageViewInfo(IXtraTabPage page) { }
		public IXtraTabPage Page { get { return null; } }
		public IXtraTab TabControl { get { return null; } }
		public BaseTabControlViewInfo ViewInfo { get { return null; } }
		protected virtual AppearanceObject GetPageAppearance(PageAppearance app, ObjectState state, DefaultBoolean isActive) { return null; }
		protected virtual DevExpress.Utils.ImageOptions GetImageOptions() { return null; }
		public virtual bool HasImage { get { return false; } }
		public virtual Size ImageSize { get { return Size.Empty; } }
	}
	public class WindowsXPTabPageViewInfo : BaseTabPageViewInfo {
		public WindowsXPTabPageViewInfo(IXtraTabPage page) : base(page) { }
	}
	public class BaseTabHeaderViewInfo {
		public BaseTabHeaderViewInfo(BaseTabControlViewInfo viewInfo) { }
		public BaseTabControlViewInfo ViewInfo { get { return null; } }
		public IXtraTab TabControl { get { return null; } }
		public TabHeaderLocation HeaderLocation { get { return default(TabHeaderLocation); } }
		protected virtual BaseTabPageViewInfo CreatePage(IXtraTabPage page) { return null; }
	}
	public class WindowsXPTabHeaderViewInfo : BaseTabHeaderViewInfo {
		public WindowsXPTabHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
	}
	public class SkinTabHeaderViewInfo : BaseTabHeaderViewInfo {
		public SkinTabHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
		protected internal virtual EditorButtonPainter OnHeaderButtonGetPainter(TabButtonInfo button) { return null; }
		protected virtual int GetSelectedHeaderHGrow() { return 0; }
		protected virtual int GetSelectedHeaderUpGrow() { return 0; }
		protected virtual int BorderToTabHeadersIndent { get { return 0; } }
		protected virtual int GetHeaderGrowDownValue(BaseTabPageViewInfo info, Skin skin) { return 0; }
		protected virtual int GetAdditionalLength() { return 0; }
		protected string GetHeaderDownGrow(BaseTabPageViewInfo info) { return null; }
	}
}
namespace DevExpress.XtraTab.Drawing {
	public class FlatTabHeaderViewInfo : BaseTabHeaderViewInfo {
		public FlatTabHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
	}
	public class Office2003TabHeaderViewInfo : BaseTabHeaderViewInfo {
		public Office2003TabHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
	}
	public class Office2003TabPageViewInfo : BaseTabPageViewInfo {
		public Office2003TabPageViewInfo(IXtraTabPage page) : base(page) { }
	}
}
namespace DevExpress.XtraTab.Registrator {
	public class BaseViewInfoRegistrator {
		public virtual BaseTabHeaderViewInfo CreateHeaderViewInfo(BaseTabControlViewInfo viewInfo) { return null; }
	}
	public class FlatViewInfoRegistrator : BaseViewInfoRegistrator { }
	public class Office2003ViewInfoRegistrator : BaseViewInfoRegistrator { }
	public class WindowsXPViewInfoRegistrator : BaseViewInfoRegistrator { }
}
namespace DevExpress.XtraEditors.Drawing {
	public class EditorButtonObjectInfoArgs : ObjectInfoArgs { }
	public class EditorButtonPainter : ObjectPainter { }
	public class SkinTabPageButtonPainter : SkinEditorButtonPainter {
		public SkinTabPageButtonPainter(ISkinProvider provider) : base(provider) { }
	}
	public class SkinTabHeaderButtonPainter : SkinTabPageButtonPainter {
		public SkinTabHeaderButtonPainter(ISkinProvider provider) : base(provider) { }
	}
	public class SkinTabCustomHeaderButtonPainter : SkinTabPageButtonPainter {
		public SkinTabCustomHeaderButtonPainter(ISkinProvider provider, ButtonPredefines kind) : base(provider) { }
	}
}
namespace DevExpress.XtraEditors.ButtonPanel {
	public class BaseButtonsPanelViewInfo : IButtonsPanelViewInfo {
		public BaseButtonsPanelViewInfo(IButtonsPanel panel) { Panel = panel; }
		protected virtual BaseButtonInfo CreateButtonInfo(IBaseButton button) { return null; }
		public IButtonsPanel Panel { get; private set; }
		public System.Drawing.Rectangle Content { get { return System.Drawing.Rectangle.Empty; } }
		public System.Drawing.Rectangle Bounds { get { return System.Drawing.Rectangle.Empty; } }
		public bool IsReady { get { return false; } }
		/// <summary>
		/// Null in this stub, while in the library this is the list of button infos that Calc
		/// builds, so enumerating it here throws.
		/// </summary>
		public System.Collections.Generic.IList<BaseButtonInfo> Buttons { get { return null; } }
		public void SetDirty() { }
		public void Calc(GraphicsCache g, System.Drawing.Rectangle bounds) { }
		public System.Drawing.Size CalcMinSize(GraphicsCache g) { return System.Drawing.Size.Empty; }
		public BaseButtonInfo CalcHitInfo(System.Drawing.Point point) { return null; }
		public static int PositiveCompare(IBaseButton x, IBaseButton y) { return 0; }
		protected virtual System.Drawing.Point CalcButtonInfos(GraphicsCache cache, BaseButtonPainter buttonPainter, int interval, bool horz, System.Collections.Generic.IEnumerable<BaseButtonInfo> buttons, System.Drawing.Point offset) { return offset; }
		protected virtual System.Drawing.Point CalcLeftButtons(GraphicsCache cache, BaseButtonPainter buttonPainter, int interval, bool horz, System.Collections.Generic.Stack<BaseButtonInfo> leftButtons, System.Drawing.Point offset) { return offset; }
		protected virtual System.Drawing.Point GetPointOffset(bool horz, System.Drawing.Point offset, System.Drawing.Rectangle innerContent) { return offset; }
		protected virtual void SortButtonListCore(System.Collections.Generic.List<IBaseButton> positiveList) { }
	}
	public class TabButtonSkinPainter : BaseButtonPainter {
		public TabButtonSkinPainter(ISkinProvider provider) { }
		public ISkinProvider SkinProvider { get { return null; } }
		protected virtual SkinElement GetBackground(TabButtonsPanelState state) { return null; }
		protected SkinElement GetBackground() { return null; }
		protected virtual Skin GetSkin() { return null; }
	}
	public class TabButtonsPanelSkinPainter : BaseButtonsPanelSkinPainter {
		public TabButtonsPanelSkinPainter(ISkinProvider provider) : base(provider) { }
	}
}
namespace DevExpress.Skins {
	public class DockingSkins {
		public const string SkinTabHeaderHideBar = "TabHeaderHideBar";
		public const string SkinDocumentGroupTabHeader = "DocumentGroupTabHeader";
		public const string SkinDocumentGroupTabHeaderButton = "DocumentGroupTabHeaderButton";
		public const string SkinDocumentGroupTabPageButton = "DocumentGroupTabPageButton";
		public const string SkinDocumentGroupActiveTabPageButton = "DocumentGroupActiveTabPageButton";
		public const string SkinDocumentGroupInactiveTabPageButton = "DocumentGroupInactiveTabPageButton";
		public const string SkinLightDocumentGroupTabPane = "LightDocumentGroupTabPane";
		public const string SkinLightDocumentGroupTabHeader = "LightDocumentGroupTabHeader";
		public const string SelectedDocumentHeaderHGrow = "SelectedDocumentHeaderHGrow";
		public const string SelectedDocumentHeaderUpGrow = "SelectedDocumentHeaderUpGrow";
		public const string SelectedDocumentHeaderDownGrow = "SelectedDocumentHeaderDownGrow";
		public const string BorderToDocumentHeadersIndent = "BorderToDocumentHeadersIndent";
		public const string RowAdditionalLength = "RowAdditionalLength";
		public const string LightSelectedHeaderHGrow = "LightSelectedHeaderHGrow";
		public const string LightSelectedHeaderUpGrow = "LightSelectedHeaderUpGrow";
		public const string LightSelectedHeaderDownGrow = "LightSelectedHeaderDownGrow";
		public const string LightDocumentHeaderDownGrow = "LightDocumentHeaderDownGrow";
		public const string LightBorderToTabHeadersIndent = "LightBorderToTabHeadersIndent";
		public const string LightRowAdditionalLength = "LightRowAdditionalLength";
		/// <summary>
		/// Null in this stub, unlike the library's DockingSkins.GetSkin, which returns the docking
		/// skin of the provider's current skin. Reading an element or property from the result
		/// therefore throws NullReferenceException here.
		/// </summary>
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class TabSkinProperties {
		public const string HeaderDownGrow = "HeaderDownGrow";
		public const string ColoredTabAdjustForeColor = "ColoredTabAdjustForeColor";
		public const string ColoredTabBaseForeColor = "ColoredTabBaseForeColor";
	}
}
namespace DevExpress.XtraBars.Extensions.Skins {
	public static class SkinElementExtensions {
		public static SkinElement GetSkinElementRecursive(this Skin skin, string name, UserLookAndFeel lookAndFeel, bool condition) { return null; }
	}
}
