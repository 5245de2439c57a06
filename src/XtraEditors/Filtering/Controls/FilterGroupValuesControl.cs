/*
 * Shows filter values as an expandable tree list bound to an IGroupValues source. Item text, check
 * states and bulk check operations map an item index to a value and group pair through
 * GroupValues.GetValue, then delegate to the source. The mapping between all items and visible
 * rows comes from the same source viewed as IExpandableGroups. Expanding or collapsing toggles a
 * group key there and then calls LayoutChanged. A private data adapter wraps the source in a
 * ListIGroupValues list and rebuilds it only when the data source instance changes.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.ListControls;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
namespace DevExpress.XtraEditors.Filtering.Controls {
	[ToolboxItem(false)]
	[ComVisible(true)]
	public class FilterGroupValuesControl :
		TreeListBoxBase
	{
		[Browsable(false)]
		public IGroupValues GroupValues { get { return DataSource as IGroupValues; } }
		[Browsable(false)]
		public IExpandableGroups ExpandableGroups { get { return DataSource as IExpandableGroups; } }

		protected override bool IsValidDataSource(object dataSource) {
			return dataSource is IGroupValues;
		}
		/// <summary>
		/// For a group row, the not-loaded test looks at the group's Value; any other item is
		/// tested directly.
		/// </summary>
		protected override bool IsNotLoadedItem(object item) {
			IGroupValue grpVal = item as IGroupValue;
			if(grpVal != null)
				return BaseEdit.IsNotLoadedValue(grpVal.Value);
			return BaseEdit.IsNotLoadedValue(item);
		}
		IExcelFilterDataItemLookup GetDataItemsLookup(int group) {
			return DataItemsLookup[group] as IExcelFilterDataItemLookup;
		}
		/// <summary>
		/// For example, an index that maps to value X in group 1 reads DataItemsLookup[1] and
		/// returns that lookup's entry for X. The result is null when that group has no
		/// IExcelFilterDataItemLookup.
		/// </summary>
		protected internal override ExcelFilterDataItem GetDataItemsLookupItem(int index) {
			int group;
			object value = GroupValues.GetValue(index, out group);
			IExcelFilterDataItemLookup lookup = GetDataItemsLookup(group);
			if(lookup == null)
				return null;
			return lookup[value];
		}
		protected override string GetItemTextCore(int index) {
			// An out-of-range index, including -1 or any index when ItemCount is 0, yields empty
			// text instead of an exception.
			if(index < 0 || index > ItemCount - 1)
				return string.Empty;
			return GroupValues[index].ToString();
		}

		public override CheckState GetItemCheckState(int index) {
			int group;
			object value = GroupValues.GetValue(index, out group);
			// A null result means a mixed state and becomes Indeterminate; true becomes Checked
			// and false becomes Unchecked.
			bool? check = GroupValues.IsChecked(value, group);
			if(!check.HasValue)
				return CheckState.Indeterminate;
			return !check.Value ? CheckState.Unchecked : CheckState.Checked;
		}
		/// <summary>
		/// The requested state and sourceIndex are not used. The value is toggled within its group,
		/// so the outcome depends on its current check state.
		/// </summary>
		protected override void SetItemCheckStateCore(int index, int? sourceIndex, CheckState state) {
			int group;
			object value = GroupValues.GetValue(index, out group);
			GroupValues.Toggle(value, group);
		}
		/// <summary>
		/// Unchecking all calls Reset on the source, while checking all calls ToggleAll.
		/// </summary>
		protected internal override void SetItemsChecked(bool check) {
			if(!check)
				GroupValues.Reset();
			else
				GroupValues.ToggleAll();
		}
		/// <summary>
		/// raiseChanged is not used here; the inversion is done entirely by the source.
		/// </summary>
		protected internal override void InvertCheckState(bool raiseChanged) {
			GroupValues.Invert();
		}

		protected internal override int GetVisibleItemsCount() {
			return ExpandableGroups.VisibleItemsCount;
		}
		protected internal override int GetVisibleIndex(int itemIndex) {
			return ExpandableGroups.GetVisibleIndex(itemIndex);
		}
		protected internal override int GetIndex(int visibleIndex) {
			return ExpandableGroups.GetIndex(visibleIndex);
		}
		protected internal override IEnumerator<int> GetVisibleIndices(int itemIndex) {
			// With no group-values source, NoIndices is returned instead of reading
			// ExpandableGroups.
			if(GroupValues == null)
				return NoIndices;
			return ExpandableGroups.GetVisibleIndices(itemIndex);
		}
		protected internal override IEnumerator<int> GetVisibleIndicesInverted(int itemIndex) {
			if(GroupValues == null)
				return NoIndices;
			return ExpandableGroups.GetVisibleIndicesInverted(itemIndex);
		}

		protected internal sealed override bool IsExpandable(object item) {
			return item is IGroupValue;
		}
		protected internal sealed override bool GetItemExpanded(object item) {
			IGroupValue groupValue = item as IGroupValue;
			return ExpandableGroups.IsExpanded(groupValue.Key);
		}
		/// <summary>
		/// Plain values sit one level below the deepest group. For example, with Depth 2 a leaf
		/// value gets level 3.
		/// </summary>
		protected internal sealed override int GetExpandLevel(object item, int index) {
			IGroupValue value = item as IGroupValue;
			if(value == null)
				return GroupValues.Depth + 1;
			return value.Level;
		}
		/// <summary>
		/// Acts only on the selected item. It returns false when that item is not a group or is
		/// already in the requested state; otherwise it toggles the item through OnChangeExpand.
		/// </summary>
		protected internal sealed override bool OnExpandItem(bool expand) {
			IGroupValue groupValue = SelectedItem as IGroupValue;
			if(groupValue == null)
				return false;
			return (GetItemExpanded(groupValue) != expand) && OnChangeExpand(groupValue);
		}
		protected internal sealed override bool OnChangeExpand(object item) {
			IGroupValue groupValue = item as IGroupValue;
			if(groupValue != null) {
				ExpandableGroups.ChangeState(groupValue.Key);
				// The layout is recalculated after toggling, so the visible item count and index
				// mapping reflect the new expanded state.
				LayoutChanged();
			}
			return groupValue != null;
		}
		sealed class GroupValuesDataAdapter : ListDataAdapter {
			public GroupValuesDataAdapter(IGroupValues values) {
				SetListSource(CreateList(values));
			}
			/// <summary>
			/// If the wrapped list already belongs to the current data source, nothing is rebuilt
			/// and no event is raised. Otherwise a new list is built, or null when the source is
			/// not IGroupValues, and listeners are notified.
			/// </summary>
			protected override void OnDataSourceChanged() {
				ListIGroupValues list = ListSource as ListIGroupValues;
				if(list != null && object.ReferenceEquals(list.Source, DataSource))
					return;
				SetListSource(CreateList(DataSource as IGroupValues));
				RaiseDataSourceChanged();
			}
			IList CreateList(IGroupValues values) {
				if(values == null)
					return null;
				return new DevExpress.Data.Helpers.ListIGroupValues(values);
			}
		}
		protected sealed override ListDataAdapter CreateDataAdapter() {
			return new GroupValuesDataAdapter(GroupValues);
		}
	}
}
