/*
 * Tests FilterGroupValuesControl over a fake source, the checked list box criteria provider, and
 * the empty-search path of the group values control. Groups exposes nine values, v0 to v8. Indices
 * below 5 fall in group 0 and the rest in group 1, and only items 3, 5 and 8 are visible.
 * SearchTree overrides the search hooks to record the predicate the control applies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering.Controls;
using DevExpress.XtraEditors.ListControls;
using Xunit;

namespace Tests.Editors {
	public class ListControlsTests {
		class Groups : IGroupValues, IExpandableGroups {
			public readonly List<string> Toggled = new List<string>();
			public int Count { get { return 9; } }
			public int Depth { get { return 1; } }
			public object this[int index] { get { return "v" + index; } }
			public object GetValue(int index, out int group) { group = index < 5 ? 0 : 1; return this[index]; }
			/// <summary>
			/// Group 0 reports a null check state and group 1 reports checked, which the control
			/// shows as indeterminate and checked items.
			/// </summary>
			public bool? IsChecked(object value, int group) { return group == 0 ? (bool?)null : true; }
			public void Toggle(object value, int group) { Toggled.Add(value + "/" + group); }
			public void ToggleAll() { }
			public void Invert() { }
			public void Reset() { }
			public int VisibleItemsCount { get { return 3; } }
			/// <summary>
			/// The visible index is the item's position in Visible, or -1 when the item is hidden.
			/// </summary>
			public int GetVisibleIndex(int itemIndex) { return Array.IndexOf(Visible, itemIndex); }
			public int GetIndex(int visibleIndex) { return Visible[visibleIndex]; }
			/// <summary>
			/// Yields visible item indices at or after itemIndex, in ascending order.
			/// </summary>
			public IEnumerator<int> GetVisibleIndices(int itemIndex) {
				foreach(int i in Visible) if(i >= itemIndex) yield return i;
			}
			public IEnumerator<int> GetVisibleIndicesInverted(int itemIndex) {
				// Walks Visible backwards, yielding item indices at or before itemIndex.
				for(int n = Visible.Length - 1; n >= 0; n--) if(Visible[n] <= itemIndex) yield return Visible[n];
			}
			public bool IsExpanded(object key) { return true; }
			public void ChangeState(object key) { }
			static readonly int[] Visible = { 3, 5, 8 };
		}
		class SearchTree : FilterGroupValuesControl {
			public bool Applied;
			public Func<object, bool> Predicate = x => true;
			protected internal override bool CanSearch { get { return true; } }
			protected internal override void ApplySearch(Func<object, bool> predicate) {
				Applied = true;
				Predicate = predicate;
			}
			public CriteriaOperator Search(string text) {
				// Builds criteria through a SearchControlProvider over a single "Level" column for
				// the given text.
				using(var provider = new SearchControlProvider(this, new[] { "Level" }))
					return provider.CalcActiveCriteriaOperator(new SearchControlQueryParamsEventArgs { SearchText = text });
			}
		}

		[Fact]
		public void NextVisibleItemStepsOverHiddenItems() {
			using(var list = new FilterGroupValuesControl()) {
				var groups = new Groups();
				list.DataSource = groups;
				Assert.Same(groups, list.GroupValues);
				// From item 3, one step forward lands on 5, and five steps stop at the last
				// visible item, 8. One step back from 5 gives 3.
				Assert.Equal(5, list.GetNextVisibleItem(3, 1));
				Assert.Equal(8, list.GetNextVisibleItem(3, 5));
				Assert.Equal(3, list.GetNextVisibleItem(5, -1));
				// ItemCount is the source's Count, which includes hidden items.
				Assert.Equal(9, list.ItemCount);
			}
		}

		[Fact]
		public void PartlyCheckedGroupIsIndeterminate() {
			using(var list = new FilterGroupValuesControl()) {
				var groups = new Groups();
				list.DataSource = groups;
				Assert.Equal(CheckState.Indeterminate, list.GetItemCheckState(1));
				Assert.Equal(CheckState.Checked, list.GetItemCheckState(6));
				Assert.Equal("v6", list.GetItemText(6));
				// Index 9 is past the last value, so the text is empty.
				Assert.Equal(string.Empty, list.GetItemText(9));
			}
		}

		[Fact]
		public void OnlyGroupValuesAreAValidSource() {
			using(var list = new FilterGroupValuesControl()) {
				list.DataSource = new List<string> { "a" };
				// A source that is not group values is rejected, so DataSource reads back null and
				// navigation returns 0.
				Assert.Null(list.DataSource);
				Assert.Equal(0, list.GetNextVisibleItem(0, 1));
			}
		}

		[Fact]
		public void ListBoxSearchBuildsContainsCriteria() {
			using(var list = new CheckedListBoxControl())
			using(var provider = new ListBoxCriteriaProvider(list)) {
				CriteriaOperator criteria = provider.CalcActiveCriteriaOperator(new SearchControlQueryParamsEventArgs { SearchText = "ab cd" });
				// Each space-separated word becomes its own Contains condition on Column, and the
				// conditions are joined by And.
				Assert.Equal("(Contains([Column], 'ab') And Contains([Column], 'cd'))", criteria.ToString());
			}
		}

		[Fact]
		public void EmptyTreeSearchClearsThePredicate() {
			using(var tree = new SearchTree()) {
				// Empty search text produces no criteria but still calls ApplySearch, passing a
				// null predicate.
				Assert.Null(tree.Search(string.Empty));
				Assert.True(tree.Applied);
				Assert.Null(tree.Predicate);
			}
		}
	}
}
