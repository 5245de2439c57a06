/*
 * Every visual property change funnels into LayoutChanged, which does nothing while a BeginInit is
 * open and otherwise invalidates; EndInit does the one deferred pass. The data adapter's
 * DataSourceChanged and each derived item collection's ListChanged both go to OnItemsChanged. It
 * clamps TopIndex through the lazily built ListBoxModel before the layout pass. Item reads go
 * through GetItem, which picks the adapter or ItemsCore and returns null out of range; text, value
 * and check reads build on it. Derived classes supply ItemsCore, the view info and the painter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ListControls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Filtering.Internal;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The base of the list boxes. Items come from DataSource (bound mode) when one is set,
	/// otherwise from the Items collection. TopIndex is the first visible item and is kept within
	/// the items; SelectedIndex is the selected item, -1 for none.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class BaseListBoxControl : BaseStyleControl, ISearchControlClient, ISupportInitialize {
		ListDataAdapter dataAdapter;
		ListBoxModel model;
		/// <summary>
		/// topIndex starts at 0 and selectedIndex at -1, meaning nothing selected; initCount counts
		/// open BeginInit calls.
		/// </summary>
		int topIndex, selectedIndex = -1, initCount;
		bool multiColumn, itemAutoHeight, showFocusRect = true;
		string displayMember = string.Empty;
		SelectionMode selectionMode = SelectionMode.One;
		ISearchControl searchControl;
		IList dataItemsLookup = new ArrayList();
		protected BaseListBoxControl() {
			dataAdapter = CreateDataAdapter();
			// Data source changes take the same path as item changes, so TopIndex is clamped
			// either way.
			dataAdapter.DataSourceChanged += OnItemsChanged;
		}
		protected abstract ListBoxItemCollection ItemsCore { get; }
		/// <summary>
		/// Layout changes between BeginInit and EndInit are done once, by EndInit.
		/// </summary>
		public void BeginInit() { initCount++; }
		public void EndInit() {
			// Nested BeginInit calls need as many EndInit calls; only the one that brings the
			// count to zero runs the deferred layout.
			if(--initCount == 0) LayoutChanged();
		}
		public override void LayoutChanged() {
			// Skipped layouts are not queued; EndInit makes up for them with a single call.
			if(initCount != 0) return;
			base.LayoutChanged();
		}
		protected override BaseStyleControlViewInfo CreateViewInfo() { return new BaseListBoxViewInfo(this); }
		protected override BaseControlPainter CreatePainter() { return new BaseListBoxPainter(); }
		[Browsable(false)]
		public new BaseListBoxViewInfo ViewInfo { get { return base.ViewInfo as BaseListBoxViewInfo; } }
		protected internal ListDataAdapter DataAdapter { get { return dataAdapter; } }
		/// <summary>
		/// Called by the constructor, before the derived constructors run.
		/// </summary>
		protected virtual ListDataAdapter CreateDataAdapter() { return new ListDataAdapter(); }
		/// <summary>
		/// The items or the data source changed: TopIndex is moved back within the items.
		/// </summary>
		protected void OnItemsChanged(object sender, EventArgs e) {
			Model.CheckTopIndex();
			LayoutChanged();
		}
		/// <summary>
		/// A data source that IsValidDataSource refuses is taken as null.
		/// </summary>
		[DXCategory(CategoryName.Properties), DefaultValue(null), AttributeProvider(typeof(IListSource))]
		public object DataSource {
			get { return dataAdapter != null ? dataAdapter.DataSource : null; }
			set {
				// Only IList passes the base check. A DataTable, for example, is an IListSource
				// but not an IList, so it is stored as null and the control falls back to Items;
				// derived classes widen this through IsValidDataSource.
				if(value != null && !IsValidDataSource(value)) value = null;
				DataAdapter.DataSource = value;
			}
		}
		protected virtual bool IsValidDataSource(object dataSource) {
			return dataSource is IList;
		}
		[Browsable(false)]
		public bool IsBoundMode { get { return DataSource != null; } }
		protected internal bool DataAdapterReady { get { return DataAdapter.ListSource != null; } }
		[Browsable(false)]
		public virtual int ItemCount { get { return IsBoundMode ? DataAdapter.ItemCount : ItemsCore.Count; } }
		public object GetItem(int index) {
			// Out-of-range indexes, -1 included, give null, the same as a null item, so
			// SelectedItem is null when nothing is selected.
			if(index < 0 || index >= ItemCount) return null;
			return IsBoundMode ? DataAdapter.GetItem(index) : ItemsCore[index];
		}
		/// <summary>
		/// The value of a ListBoxItem, or the item itself.
		/// </summary>
		public virtual object GetItemValue(int index) {
			object item = GetItem(index);
			ListBoxItem listItem = item as ListBoxItem;
			return listItem != null ? listItem.Value : item;
		}
		public string GetItemText(int index) {
			return GetItemTextCore(index);
		}
		/// <summary>
		/// The item's text; a bound item shows its DisplayMember property when one is set.
		/// </summary>
		protected virtual string GetItemTextCore(int index) {
			object item = GetItem(index);
			// Missing items and the not-loaded placeholder both show as empty text.
			if(item == null || IsNotLoadedItem(item)) return string.Empty;
			if(IsBoundMode && !string.IsNullOrEmpty(DisplayMember)) {
				// An unknown DisplayMember leaves the item itself, so its ToString is shown; a
				// property whose value is null gives empty text.
				PropertyDescriptor property = TypeDescriptor.GetProperties(item)[DisplayMember];
				if(property != null) item = property.GetValue(item);
			}
			return item == null ? string.Empty : item.ToString();
		}
		[DXCategory(CategoryName.Properties), DefaultValue("")]
		public string DisplayMember {
			get { return displayMember; }
			set {
				if(displayMember == value) return;
				// The comparison runs before null is mapped to empty, so setting null while the
				// value is already empty still stores empty and runs a layout pass.
				displayMember = value ?? string.Empty;
				LayoutChanged();
			}
		}
		/// <summary>
		/// The list boxes of this library draw no item templates.
		/// </summary>
		[Browsable(false)]
		public bool IsTemplateMode { get { return false; } }
		[DXCategory(CategoryName.Behavior), DefaultValue(SelectionMode.One)]
		public SelectionMode SelectionMode {
			get { return selectionMode; }
			// Changing the selection mode triggers no layout pass.
			set { selectionMode = value; }
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(true)]
		public bool ShowFocusRect {
			get { return showFocusRect; }
			set {
				if(showFocusRect == value) return;
				showFocusRect = value;
				LayoutChanged();
			}
		}
		#region ISearchControlClient
		void ISearchControlClient.SetSearchControl(ISearchControl searchControl) {
			// Only the reference is kept; the base builds no search provider and applies no
			// filter.
			this.searchControl = searchControl;
		}
		bool ISearchControlClient.IsAttachedToSearchControl { get { return searchControl != null; } }
		SearchControlProviderBase ISearchControlClient.CreateSearchProvider() { return null; }
		void ISearchControlClient.ApplyFindFilter(SearchInfoBase searchInfo) { }
		#endregion
		protected internal virtual string GetDrawItemText(int index) {
			// Drawing uses the plain item text unless a derived class overrides this.
			return GetItemText(index);
		}
		protected virtual bool IsNotLoadedItem(object item) {
			return BaseEdit.IsNotLoadedValue(item);
		}
		protected internal IList DataItemsLookup { get { return dataItemsLookup; } }
		protected internal virtual ExcelFilterDataItem GetDataItemsLookupItem(int index) { return null; }
		[DXCategory(CategoryName.Appearance), DefaultValue(false)]
		public virtual bool MultiColumn {
			get { return multiColumn; }
			set {
				if(multiColumn == value) return;
				multiColumn = value;
				LayoutChanged();
			}
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(false)]
		public bool ItemAutoHeight {
			get { return itemAutoHeight; }
			set {
				if(itemAutoHeight == value) return;
				itemAutoHeight = value;
				LayoutChanged();
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TopIndex {
			get { return topIndex; }
			set {
				// The value is clamped into [0, ItemCount - 1]: with 5 items, 9 becomes 4 and -3
				// becomes 0. With no items, Math.Min gives -1 and Math.Max lifts it to 0.
				value = Math.Max(0, Math.Min(value, ItemCount - 1));
				if(topIndex == value) return;
				topIndex = value;
				LayoutChanged();
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedIndex {
			get { return selectedIndex; }
			set {
				// Anything outside -1 to ItemCount - 1 means no selection: with 3 items, 3 becomes
				// -1, which clears an existing selection and raises the change.
				if(value < -1 || value >= ItemCount) value = -1;
				if(selectedIndex == value) return;
				selectedIndex = value;
				OnSelectedIndexChanged();
			}
		}
		[Browsable(false)]
		public object SelectedItem { get { return GetItem(SelectedIndex); } }
		[DXCategory(CategoryName.Events)]
		public event EventHandler SelectedIndexChanged;
		protected virtual void OnSelectedIndexChanged() {
			// Handlers run before the layout pass, and a handler that sets SelectedIndex again
			// re-enters this method.
			if(SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
			LayoutChanged();
		}
		[DXCategory(CategoryName.Events)]
		public event ListBoxDrawItemEventHandler DrawItem;
		/// <summary>
		/// The index delta items away from itemIndex, kept within the items.
		/// </summary>
		protected internal virtual int GetNextVisibleItem(int itemIndex, int delta) {
			// This uses the same clamp as TopIndex: from 2 with delta 5 over 4 items the result is
			// 3, and with no items it is 0.
			return Math.Max(0, Math.Min(itemIndex + delta, ItemCount - 1));
		}
		/// <summary>
		/// The base mappings are identities: every item is visible and visible indexes equal item
		/// indexes.
		/// </summary>
		protected internal virtual int GetVisibleItemsCount() { return ItemCount; }
		protected internal virtual int GetVisibleIndex(int itemIndex) { return itemIndex; }
		protected internal virtual int GetIndex(int visibleIndex) { return visibleIndex; }
		/// <summary>
		/// Expansion is not handled in the base and reports false.
		/// </summary>
		protected internal virtual bool OnExpandItem(bool expand) { return false; }
		protected internal ListBoxModel Model {
			get {
				// Built on first use, whether from OnItemsChanged or any other caller.
				if(model == null) model = new ListBoxModel(this);
				return model;
			}
		}
		/// <summary>
		/// The list box's scroll state.
		/// </summary>
		protected internal class ListBoxModel {
			readonly BaseListBoxControl listBox;
			public ListBoxModel(BaseListBoxControl listBox) {
				this.listBox = listBox;
			}
			/// <summary>
			/// Moves TopIndex back within the items after they change.
			/// </summary>
			public void CheckTopIndex() {
				// The field is written directly, bypassing the TopIndex setter and its layout
				// pass, which OnItemsChanged runs next. Shrinking from 10 items to 3 with topIndex
				// 7 gives 2, and an empty list gives 0.
				if(listBox.topIndex > listBox.ItemCount - 1)
					listBox.topIndex = Math.Max(0, listBox.ItemCount - 1);
			}
		}
	}
	/// <summary>
	/// A list box of image items: the items hold an image index into ImageList.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class BaseImageListBoxControl : BaseListBoxControl {
		readonly ImageListBoxItemCollection items;
		object imageList;
		protected BaseImageListBoxControl() {
			items = new ImageListBoxItemCollection();
			// The owner link is set and ListChanged is routed to OnItemsChanged, so item edits
			// clamp TopIndex and trigger a layout pass.
			items.ImageListBox = this;
			items.ListChanged += OnItemsChanged;
		}
		protected override ListBoxItemCollection ItemsCore { get { return items; } }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ImageListBoxItemCollection Items { get { return items; } }
		[DXCategory(CategoryName.Appearance), DefaultValue(null), TypeConverter(typeof(ImageCollectionImagesConverter))]
		public object ImageList {
			get { return imageList; }
			set {
				// Compared by reference; setting the same list again skips the layout pass.
				if(imageList == value) return;
				imageList = value;
				LayoutChanged();
			}
		}
	}
	/// <summary>
	/// A list box that shows an image next to each item.
	/// </summary>
	public class ImageListBoxControl : BaseImageListBoxControl {
		public ImageListBoxControl() { }
		/// <summary>
		/// Only the view info differs here; the painter is the list box default.
		/// </summary>
		protected override BaseStyleControlViewInfo CreateViewInfo() { return new ImageListBoxViewInfo(this); }
	}
	/// <summary>
	/// A list box with a check box in each item. Unbound items are CheckedListBoxItem and keep their
	/// own check state.
	/// </summary>
	public class CheckedListBoxControl : BaseListBoxControl {
		readonly CheckedListBoxItemCollection items;
		CheckStyles checkStyle = CheckStyles.Standard;
		bool checkOnClick;
		public CheckedListBoxControl() {
			items = new CheckedListBoxItemCollection();
			// Item edits go through OnItemsChanged, like the data source's changes.
			items.ListChanged += OnItemsChanged;
		}
		protected override ListBoxItemCollection ItemsCore { get { return items; } }
		protected override BaseStyleControlViewInfo CreateViewInfo() { return new CheckedListBoxViewInfo(this); }
		protected override BaseControlPainter CreatePainter() { return new PainterCheckedListBox(); }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CheckedListBoxItemCollection Items { get { return items; } }
		[DXCategory(CategoryName.Appearance), DefaultValue(CheckStyles.Standard)]
		public CheckStyles CheckStyle {
			get { return checkStyle; }
			set {
				if(checkStyle == value) return;
				checkStyle = value;
				LayoutChanged();
			}
		}
		[DXCategory(CategoryName.Behavior), DefaultValue(false)]
		public bool CheckOnClick {
			get { return checkOnClick; }
			// Changing this triggers no layout pass.
			set { checkOnClick = value; }
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(null)]
		public Image PictureChecked { get; set; }
		[DXCategory(CategoryName.Appearance), DefaultValue(null)]
		public Image PictureUnchecked { get; set; }
		[DXCategory(CategoryName.Appearance), DefaultValue(null)]
		public Image PictureGrayed { get; set; }
		public virtual CheckState GetItemCheckState(int index) {
			CheckedListBoxItem item = GetItem(index) as CheckedListBoxItem;
			// Items that are not CheckedListBoxItem, such as bound objects of other types, and
			// out-of-range indexes read as unchecked.
			return item != null ? item.CheckState : CheckState.Unchecked;
		}
		/// <summary>
		/// Items that are not CheckedListBoxItem are left untouched.
		/// </summary>
		protected virtual void SetItemCheckStateCore(int index, int? sourceIndex, CheckState state) {
			CheckedListBoxItem item = GetItem(index) as CheckedListBoxItem;
			if(item != null) item.CheckState = state;
		}
		protected internal virtual bool GetItemEnabledCore(int index) {
			CheckedListBoxItem item = GetItem(index) as CheckedListBoxItem;
			// Anything but a disabled CheckedListBoxItem counts as enabled, out-of-range indexes
			// included.
			return item == null || item.Enabled;
		}
		protected internal virtual void SetItemsChecked(bool check) {
			// Each item is set without its own layout pass; a single LayoutChanged follows the
			// loop.
			for(int i = 0; i < ItemCount; i++)
				SetItemCheckStateCore(i, null, check ? CheckState.Checked : CheckState.Unchecked);
			LayoutChanged();
		}
		protected internal virtual void InvertCheckState(bool raiseChanged) {
			for(int i = 0; i < ItemCount; i++) {
				// Only CheckedListBoxItem entries are inverted; raiseChanged is passed on to each
				// item, and one layout pass follows the loop.
				CheckedListBoxItem item = GetItem(i) as CheckedListBoxItem;
				if(item != null) item.InvertCheckStateCore(raiseChanged);
			}
			LayoutChanged();
		}
	}
}
