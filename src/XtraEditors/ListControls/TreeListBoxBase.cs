/*
 * Turns a checked list box into an indented tree whose items can be expanded and collapsed.
 * Subclasses decide which item indices are visible, how deep each item sits, whether it can
 * expand, and what happens when it is toggled. Navigation, row layout and scroll checks all walk
 * the subclass's forward or inverted visible-index enumerators, so collapsed children are skipped.
 * The nested view info places the expand button, check box and text for each row, and the nested
 * painter draws the button over the base item. The nested search provider turns search text into a
 * predicate over per-level strings and hands it to ApplySearch.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.ListControls {
	[ToolboxItem(false), ComVisible(true)]
	public abstract class TreeListBoxBase : CheckedListBoxControl {
		/// <summary>
		/// Callers treat the first value yielded as the starting index itself: CalcItemsInfo lays
		/// out TopIndex's own row first, and GetNextVisibleItem steps over that first value.
		/// </summary>
		protected internal abstract IEnumerator<int> GetVisibleIndices(int itemIndex);
		protected internal abstract IEnumerator<int> GetVisibleIndicesInverted(int itemIndex);
		protected internal abstract bool IsExpandable(object item);
		protected internal abstract bool GetItemExpanded(object item);
		protected internal abstract int GetExpandLevel(object item, int index);
		protected internal abstract bool OnChangeExpand(object item);
		/// <summary>
		/// An empty enumerator that subclasses can return when there is nothing to walk.
		/// </summary>
		protected static IEnumerator<int> NoIndices {
			get {
				yield break;
			}
		}
		/// <summary>
		/// Walks |delta| steps past the starting item, forward or backward. For example, from 5
		/// with delta 2 over visible indices 5, 7, 9, 10, the loop passes 5 and 7 and returns 9. If
		/// the sequence ends early, the last index reached is returned. An empty sequence gives
		/// back the original itemIndex, and delta 0 returns the first yielded value.
		/// </summary>
		protected internal override int GetNextVisibleItem(int itemIndex, int delta) {
			using(var enumerator = delta > 0 ? GetVisibleIndices(itemIndex) : GetVisibleIndicesInverted(itemIndex)) {
				int count = Math.Abs(delta);
				while(enumerator.MoveNext()) {
					itemIndex = enumerator.Current;
					if(count-- == 0)
						return itemIndex;
				}
			}
			return itemIndex;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public sealed override bool MultiColumn {
			// ignore this property
			get { return false; }
			set { }
		}
		protected override BaseStyleControlViewInfo CreateViewInfo() {
			return new TreeListBoxViewInfo(this); 
		}
		protected override DevExpress.XtraEditors.Drawing.BaseControlPainter CreatePainter() { return new TreeListBoxPainter(); }
		/// <summary>
		/// Replaces flat row layout with tree layout: rows are stacked along the visible indices,
		/// and each row is indented by its expand level.
		/// </summary>
		protected class TreeListBoxViewInfo : CheckedListBoxViewInfo {
			public TreeListBoxViewInfo(TreeListBoxBase listBox) : base(listBox) { }
			TreeListBoxBase OwnerControl { get { return base.OwnerControl as TreeListBoxBase; } }
			/// <summary>
			/// Filled lazily through UpdatePainters the first time ExpandPainter is read.
			/// </summary>
			ObjectPainter expandPainter;
			public ObjectPainter ExpandPainter {
				get {
					if(expandPainter == null) UpdatePainters();
					return expandPainter;
				}
			}
			/// <summary>
			/// Measured once per painter; UpdateExpandPainter clears it so that a skin change is
			/// measured again.
			/// </summary>
			Size? expandSizeCached;
			public Size ExpandSize {
				get {
					if(!expandSizeCached.HasValue) expandSizeCached = CalcExpandSize();
					return expandSizeCached.Value;
				}
			}
			Size CalcExpandSize() {
				// Borrows a graphics cache only for the measurement and releases it in finally,
				// even if measuring throws.
				GraphicsCache cache = GInfo.AddGraphicsCache(null);
				try {
					var args = new OpenCloseButtonInfoArgs(cache);
					Rectangle srcBounds = ExpandPainter.CalcObjectMinBounds(args);
					return srcBounds.Size;
				} finally {
					GInfo.ReleaseGraphics();
				}
			}
			/// <summary>
			/// Base painters are refreshed first, then the open/close button painter for the
			/// owner's current look-and-feel style.
			/// </summary>
			protected sealed override void UpdatePainters() {
				base.UpdatePainters();
				UpdateExpandPainter(OwnerControl.LookAndFeel);
			}
			void UpdateExpandPainter(UserLookAndFeel lookAndFeel) {
				expandPainter = LookAndFeelPainterHelper.GetPainter(lookAndFeel, lookAndFeel.ActiveStyle).OpenCloseButton;
				expandSizeCached = null;
			}
			/// <summary>
			/// The expand button lies outside itemInfo.Bounds because the bounds are shifted past
			/// the button, so the button's own rectangle is tested first. Otherwise clicks on the
			/// button would find no item.
			/// </summary>
			protected sealed override bool HasItemAtPoint(Point pt, BaseListBoxViewInfo.ItemInfo itemInfo) {
				var item = itemInfo as TreeItemInfo;
				if(item != null && item.ExpandArgs.Bounds.Contains(pt))
					return true;
				return itemInfo.Bounds.Contains(pt);
			}
			/// <summary>
			/// Each row's top is the previous row's bottom; the first row starts at 0, the bottom
			/// of Rectangle.Empty. Layout stops at the first empty rectangle from CalcItemBounds.
			/// </summary>
			protected sealed override void CalcItemsInfo() {
				itemsInfo.Clear();
				using(var enumerator = OwnerControl.GetVisibleIndices(OwnerControl.TopIndex)) {
					Rectangle lastItemBounds = Rectangle.Empty;
					int lastIndex = 0;
					while(enumerator.MoveNext()) {
						lastIndex = enumerator.Current;
						lastItemBounds = CalcItemBounds(lastIndex, lastItemBounds.Bottom);
						if(lastItemBounds.IsEmpty)
							break;
						itemsInfo.Add(lastIndex, CalcItemInfo(lastItemBounds, lastIndex));
					}
				}
			}
			protected internal sealed override int GetVisibleIndex(int index) {
				return OwnerControl.GetVisibleIndex(index);
			}
			protected internal sealed override int GetIndex(int visibleIndex) {
				return OwnerControl.GetIndex(visibleIndex);
			}
			protected internal sealed override int CalcVisibleItemCountFromBottom(int itemIndex) {
				using(var enumerator = OwnerControl.GetVisibleIndicesInverted(itemIndex)) {
					return CalcVisibleItemCountCore(enumerator);
				}
			}
			protected internal sealed override int CalcVisibleItemCount(int itemIndex) {
				using(var enumerator = OwnerControl.GetVisibleIndices(itemIndex)) {
					return CalcVisibleItemCountCore(enumerator);
				}
			}
			/// <summary>
			/// Counts rows that fit completely within ContentRect. With a height of 100 and
			/// 30-pixel rows, the totals are 30, 60, 90, then 120 exceeds 100, so it returns 3. The
			/// result is at least 1 even when the first row is too tall.
			/// </summary>
			int CalcVisibleItemCountCore(IEnumerator<int> visibleIndices) {
				int n = 0;
				var totalHeight = 0;
				while(visibleIndices.MoveNext()) {
					totalHeight += CalcItemHeightForScroll(visibleIndices.Current);
					if(totalHeight > ContentRect.Height) {
						return Math.Max(1, n);
					}
					n++;
				}
				return Math.Max(1, n);
			}
			/// <summary>
			/// Cached sizes are keyed by item index and always span the full content width.
			/// </summary>
			protected sealed override Size CalcItemSize(int itemIndex, bool cacheItemSize) {
				if(itemSizesCache.ContainsKey(itemIndex)) return (Size)itemSizesCache[itemIndex];
				Size res = new Size(ContentRect.Width, CalcItemHeightForScroll(itemIndex));
				if(cacheItemSize) itemSizesCache[itemIndex] = res;
				return res;
			}
			/// <summary>
			/// With auto height, the text is measured in the content width minus horizontal
			/// padding, and the result never drops below ItemHeight.
			/// </summary>
			int CalcItemHeightForScroll(int itemIndex) {
				int itemHeight = ItemHeight;
				if(OwnerControl.ItemAutoHeight) {
					var cache = GInfo.AddGraphicsCache(null);
					try {
						var contentRect = ContentRect;
						var res = contentRect.Width - ListBoxItemPainter.GetHorzPadding(ListBoxItemInfoArgs);
						return Math.Max(itemHeight, CalcItemHeight(cache, itemIndex, res));
					} finally {
						GInfo.ReleaseGraphics();
					}
				} else return itemHeight;
			}
			/// <summary>
			/// If TopIndex is past ItemCount (for example after rows were collapsed), cached sizes
			/// are dropped and the model corrects TopIndex. Any scrolled offset needs the bar.
			/// Bounds no wider than the bar never show it. Otherwise heights of visible rows from
			/// the start are summed until they exceed the bounds.
			/// </summary>
			protected sealed override bool CalcVScrollVisibility(Rectangle bounds) {
				if(OwnerControl.TopIndex > ItemCount) {
					ResetItemSizesCache();
					OwnerControl.Model.CheckTopIndex();
				}
				if(OwnerControl.TopIndex > 0) return true;
				if(bounds.Width <= ScrollInfo.VScrollWidth) return false;
				int totalHeight = 0;
				using(var enumerator = OwnerControl.GetVisibleIndices(0)) {
					while(enumerator.MoveNext()) {
						totalHeight += CalcItemHeightForScroll(enumerator.Current);
						if(totalHeight > bounds.Height) return true;
					}
				}
				return false;
			}
			/// <summary>
			/// Uses the fixed ItemHeight for every row, ignoring auto heights, and then adds the
			/// border.
			/// </summary>
			public sealed override Size CalcBestFit(Graphics g) {
				if(!OwnerControl.IsHandleCreated || ItemCount == 0) return base.CalcBestFit(g);
				Rectangle bestFitBounds = new Rectangle(0, 0, BestColumnWidth, ItemHeight * VisibleItemsCount);
				return BorderPainter.CalcBoundsByClientRectangle(new BorderObjectInfoArgs((GraphicsCache)null, bestFitBounds, (AppearanceObject)null)).Size;
			}
			/// <summary>
			/// BaseTextBounds is overwritten for each row, so it ends up holding the bounds of the
			/// row computed last.
			/// </summary>
			protected sealed override ItemInfo CalcItemInfo(Rectangle bounds, int index) {
				object item = OwnerControl.GetItemValue(index);
				string text = OwnerControl.GetDrawItemText(index);
				var result = CreateItemInfo(bounds, item, text, index) as TreeItemInfo;
				UpdateItemStateCore(result);
				UpdateItemStateByCheck(result, result.ItemChecked);
				UpdateItemAppearance(result);
				BaseTextBounds = result.Bounds;
				return result;
			}
			/// <summary>
			/// Trace with indent 2, expand width 9, check width 13, level 1, expandable,
			/// left-to-right, Left 0. Then expandIndent = 13, expandLevelIndent = 11, and
			/// textIndent = 13 + 4 + 13 + 11 = 41. The row bounds start at 24, the check box at 26,
			/// the expand button at 13, and the text is offset by 41. A non-expandable item
			/// reserves no button space. Right-to-left mirrors these positions from bounds.Right -
			/// textIndent.
			/// </summary>
			protected sealed override BaseListBoxViewInfo.ItemInfo CreateItemInfo(Rectangle bounds, object item, string text, int index) {
				int indent = CheckMarkIndent;
				int expandIndent = OwnerControl.IsExpandable(item) ? ExpandSize.Width + 2 * indent : 0;
				int expandLevelIndent = (ExpandSize.Width + indent) * OwnerControl.GetExpandLevel(item, index);
				int textIndent = CheckMarkSize.Width + 2 * indent + expandIndent + expandLevelIndent;
				var itemInfo = new TreeItemInfo(OwnerControl, OffsetBounds(bounds, textIndent), item, text, index, OwnerControl.GetItemCheckState(index), OwnerControl.GetItemEnabledCore(index), OwnerControl.CheckStyle, OwnerControl.PictureChecked, OwnerControl.PictureUnchecked, OwnerControl.PictureGrayed);
				itemInfo.Bounds = new Rectangle(new Point(OwnerControl.IsRightToLeft ? bounds.Right - textIndent + (expandIndent + expandLevelIndent) : bounds.Left + (expandIndent + expandLevelIndent), bounds.Top), new Size(bounds.Width - (expandIndent + expandLevelIndent), bounds.Height));
				itemInfo.CheckArgs.Bounds = new Rectangle(new Point(OwnerControl.IsRightToLeft ? (bounds.Right - textIndent) + (indent + expandIndent + expandLevelIndent) : bounds.Left + (indent + expandIndent + expandLevelIndent), bounds.Top + (bounds.Height - CheckMarkSize.Height) / 2), CheckMarkSize);
				itemInfo.CheckArgs.LookAndFeel = OwnerControl.LookAndFeel;
				CheckMarkPainter.CalcObjectBounds(itemInfo.CheckArgs);
				// Only expandable rows get button bounds. The button shows the item's expanded
				// state and is disabled together with the item.
				if(itemInfo.Expandable) {
					itemInfo.ExpandArgs.Bounds = new Rectangle(new Point(OwnerControl.IsRightToLeft ? (bounds.Right - textIndent) + (indent + expandLevelIndent) : bounds.Left + (indent + expandLevelIndent), bounds.Top + (bounds.Height - ExpandSize.Height) / 2), ExpandSize);
					itemInfo.ExpandArgs.Opened = OwnerControl.GetItemExpanded(item);
					itemInfo.ExpandArgs.State = itemInfo.Enabled ? ObjectState.Normal : ObjectState.Disabled;
					ExpandPainter.CalcObjectBounds(itemInfo.ExpandArgs);
				}
				return itemInfo;
			}
			/// <summary>
			/// Per-row layout that adds open/close button arguments to the checked item layout.
			/// </summary>
			internal sealed class TreeItemInfo : CheckedItemInfo {
				public TreeItemInfo(TreeListBoxBase ownerControl, Rectangle bounds, object item, string text, int index, CheckState checkState, bool enabled, CheckStyles checkStyle, Image pictureChecked, Image pictureUnchecked, Image pictureGrayed)
					: base(ownerControl, bounds, item, text, index, checkState, enabled, checkStyle, pictureChecked, pictureUnchecked, pictureGrayed) { }
				TreeListBoxBase TreeListBox { get { return ListBoxControl as TreeListBoxBase; } }
				public bool ItemChecked { get { return CheckArgs.CheckState == CheckState.Checked; } }
				/// <summary>
				/// Asks the owner each time rather than caching the answer, so the result follows
				/// the item's current state.
				/// </summary>
				public bool Expandable { get {  return TreeListBox.IsExpandable(Item); } }
				OpenCloseButtonInfoArgs expandArgsCore;
				/// <summary>
				/// Created with empty bounds, so for non-expandable rows the button rectangle
				/// contains no point and hit tests fall through to the row.
				/// </summary>
				public OpenCloseButtonInfoArgs ExpandArgs {
					get {
						if(expandArgsCore == null) 
							expandArgsCore = new OpenCloseButtonInfoArgs(null, Rectangle.Empty, false, PaintAppearance, ObjectState.Normal);
						return expandArgsCore;
					}
				}
				/// <summary>
				/// A left click on the button toggles expansion and returns the subclass's result
				/// without calling the base handler. Every other click goes to the base, which
				/// handles checking.
				/// </summary>
				protected internal sealed override bool OnMouseDown(MouseEventArgs e) {
					if(e.Button == MouseButtons.Left) {
						if(ExpandArgs.Bounds.Contains(e.Location))
							return TreeListBox.OnChangeExpand(Item);
					}
					return base.OnMouseDown(e);
				}
			}
		}
		protected class TreeListBoxPainter : PainterCheckedListBox {
			/// <summary>
			/// The button is drawn after the base item so it sits on top. Cache is set only for the
			/// draw call and cleared afterwards, so the args never keep a painting cache.
			/// </summary>
			protected override void DrawItemCore(ControlGraphicsInfoArgs info, BaseListBoxViewInfo.ItemInfo itemInfo, ListBoxDrawItemEventArgs e) {
				base.DrawItemCore(info, itemInfo, e);
				var ii = (TreeListBoxViewInfo.TreeItemInfo)itemInfo;
				if(ii.Expandable) {
					ii.ExpandArgs.Cache = info.Cache;
					((TreeListBoxViewInfo)info.ViewInfo).ExpandPainter.DrawObject(ii.ExpandArgs);
					ii.ExpandArgs.Cache = null;
				}
			}
		}
		/// <summary>
		/// By default search is possible only once the data adapter is ready.
		/// </summary>
		protected internal virtual bool CanSearch { get { return DataAdapterReady; } }
		/// <summary>
		/// Receives the compiled match predicate, or null when the search text is cleared. The
		/// default does nothing.
		/// </summary>
		protected internal virtual void ApplySearch(Func<object, bool> predicate) {
		}
		/// <summary>
		/// The default ignores the level and uses ToString, so component must not be null.
		/// </summary>
		protected internal virtual object GetLevelValue(int level, object component) {
			return component.ToString();
		}
		/// <summary>
		/// Filters by calling ApplySearch on the list box instead of returning criteria. Each
		/// search level becomes one string column.
		/// </summary>
		protected sealed class SearchControlProvider : ListBoxCriteriaProvider {
			readonly CriteriaCompilerDescriptor searchDescriptors;
			readonly List<IDataColumnInfo> searchColumns = new List<IDataColumnInfo>();
			readonly FindSearchParser parser = new FindSearchParser();
			/// <summary>
			/// A read-only string column for one level. Its value comes from GetLevelValue, and
			/// resetting or setting it has no effect.
			/// </summary>
			sealed class SearchDescriptor : PropertyDescriptor, IDataColumnInfo {
				readonly int level;
				readonly TreeListBoxBase listBox;
				internal SearchDescriptor(TreeListBoxBase listBox, int level, string name) : base(name, null) {
					this.level = level;
					this.listBox = listBox;
				}
				public sealed override Type ComponentType {
					get { return typeof(object); }
				}
				public sealed override Type PropertyType {
					get { return typeof(string); }
				}
				public sealed override string DisplayName {
					get { return Name; }
				}
				public sealed override object GetValue(object component) {
					return listBox.GetLevelValue(level, component);
				}
				public sealed override bool IsReadOnly {
					get { return true; }
				}
				public sealed override bool ShouldSerializeValue(object component) {
					return false;
				}
				public sealed override bool CanResetValue(object component) {
					return false;
				}
				public sealed override void ResetValue(object component) { }
				public sealed override void SetValue(object component, object value) { }
				string IDataColumnInfo.FieldName { get { return Name; } }
				Type IDataColumnInfo.FieldType { get { return typeof(string); } }
				string IDataColumnInfo.Caption { get { return Name; } }
				List<IDataColumnInfo> IDataColumnInfo.Columns { get { return null; } }
				DataControllerBase IDataColumnInfo.Controller { get { return null; } }
				string IDataColumnInfo.UnboundExpression { get { return null; } }
			}
			/// <summary>
			/// One descriptor per level name, in order; each name serves as field name, display
			/// name and caption. The same descriptors are compiled once for use in predicates.
			/// </summary>
			public SearchControlProvider(TreeListBoxBase listBox, string[] levels) : base(listBox) {
				int n;
				for(n = 0; n < levels.Length; n++) {
					searchColumns.Add(new SearchDescriptor(listBox, n, levels[n]));
				}
				PropertyDescriptor[] descriptors = new PropertyDescriptor[searchColumns.Count];
				for(int i = 0; i < descriptors.Length; i++) {
					descriptors[i] = (PropertyDescriptor)searchColumns[i];
				}
				searchDescriptors = CriteriaCompilerDescriptor.Get(new PropertyDescriptorCollection(descriptors));
			}
			protected sealed override FindSearchParserResults CalcResultCore(SearchControlQueryParamsEventArgs args) {
				return parser.Parse(args.SearchText, searchColumns);
			}
			/// <summary>
			/// Always returns null, so the control itself gets no criteria. If CanSearch is false,
			/// nothing happens. Empty text clears the search. When the text names a single field,
			/// matching is limited to that field's column.
			/// </summary>
			protected sealed override CriteriaOperator CalcActiveCriteriaOperatorCore(SearchControlQueryParamsEventArgs args, FindSearchParserResults result) {
				TreeListBoxBase listBox = (TreeListBoxBase)this.listBox;
				if(listBox.CanSearch) {
					if(string.IsNullOrEmpty(result.SourceText)) {
						listBox.ApplySearch(null);
						return null;
					}
					if(result.FieldCount == 1) {
						result.ColumnNames = new FindColumnInfo[] { result.Fields[0].Column };
					}
					// Builds a contains-style operator from the parsed text and the filter
					// condition, then compiles it against the level descriptors.
					var op = DxFtsContainsHelperAlt.Create(result, args.FilterCondition, false);
					var predicate = CriteriaCompiler.ToUntypedPredicate(op, searchDescriptors);
					listBox.ApplySearch(predicate);
				}
				return null;
			}
		}
	}
}
