// Stand-in for the filtering UI engine that src/XtraEditors/Filtering plugs into: the filter
// template container and the filter editor container, the filter tree control, the Excel-style
// filter data items, the filtering localizer and reset commands, the command images, and the
// view info of the custom filters container. No filtering, painting or layout happens here.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Filtering.Repository;

namespace DevExpress.Utils.Filtering.Internal {
	public interface ICustomUIFilters { }
	public interface IDisplayTemplatesService { }
	public class ExcelFilterDataItem { }
	public interface IExcelFilterDataItemLookup {
		ExcelFilterDataItem this[object value] { get; }
	}
	public enum FilteringLocalizerStringId { MenuResetFilter, MenuResetAllFilters }
	public static class FilteringLocalizer {
		/// <summary>
		/// This stub gives null for every id. The library's localizer returns the text of the
		/// requested reset menu item.
		/// </summary>
		public static string GetString(FilteringLocalizerStringId id) { return null; }
	}
	public class ResetCommand { }
	public class ResetAllCommand { }
}
namespace DevExpress.XtraEditors.Filtering {
	public interface ICustomUIFilterTemplateProvider { }
	public interface ICustomUIFiltersTemplateSelectorContainerProvider { }
	public class CustomUIFiltersTemplateContainer : IDisposable {
		public CustomUIFiltersTemplateContainer(RepositoryItemCustomUIFiltersContainerEdit properties) { }
		public DevExpress.Utils.Filtering.Internal.ICustomUIFilters CustomUIFilters { get; set; }
		public Control TemplateContainer { get { return null; } }
		public void Dispose() { }
	}
	public class FilterUIEditorTemplateContainer {
		public static SvgImageCollection CommandSvgImages { get { return null; } }
	}
	public class SvgImageCollection {
		public DevExpress.Utils.Svg.SvgImage this[string name] { get { return null; } }
	}
	public class FilterUIEditorContainerEdit : BaseEdit {
		public new RepositoryItemFilterUIEditorContainerEdit Properties { get { return null; } }
	}
	public class RepositoryItemFilterUIEditorContainerEdit {
		public LookupUIEditorOptions LookupOptions { get { return null; } }
		public DateTimeRangeUIEditorOptions DateTimeRangeOptions { get { return null; } }
	}
}
namespace DevExpress.XtraEditors.Filtering.Controls {
	public class FilterTreeControl : Control, DevExpress.Utils.ISearchControlClient {
		/// <summary>
		/// In this stub the search control handed over is ignored, no search provider is made, and
		/// find filters are not applied. IsAttachedToSearchControl stays false, and ItemHeight and
		/// VisibleNodeCount are zero. The library's tree attaches to the search control and filters
		/// its nodes by the find text.
		/// </summary>
		void DevExpress.Utils.ISearchControlClient.SetSearchControl(DevExpress.Utils.ISearchControl searchControl) { }
		DevExpress.Utils.SearchControlProviderBase DevExpress.Utils.ISearchControlClient.CreateSearchProvider() { return null; }
		void DevExpress.Utils.ISearchControlClient.ApplyFindFilter(DevExpress.Utils.SearchInfoBase searchInfo) { }
		bool DevExpress.Utils.ISearchControlClient.IsAttachedToSearchControl { get { return false; } }
		public int ItemHeight { get { return 0; } }
		public int VisibleNodeCount { get { return 0; } }
		public BorderPainter BorderPainter { get { return null; } }
		public bool AllowSkinning { get; set; }
		public bool CheckBoxes { get; set; }
		public DevExpress.Utils.Design.DXTreeSelectionMode SelectionMode { get; set; }
	}
}
namespace DevExpress.XtraEditors.Filtering.Repository {
	public class RepositoryItemCustomUIFiltersContainerEditViewInfo : DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo {
		public RepositoryItemCustomUIFiltersContainerEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { }
	}
}
namespace DevExpress.XtraEditors {
	public static class MenuManagerHelper {
		public static DevExpress.Utils.Menu.IDXMenuManager GetMenuManager(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, Control control) { return null; }
	}
}
