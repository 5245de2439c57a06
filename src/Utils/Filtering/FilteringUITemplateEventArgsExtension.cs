/*
 * Extension methods that find named child controls of a filtering template by a typed part, not by
 * a raw string. A static map turns each FilteringUITemplateParts value into a control name such as
 * "Part_Values". These names match the Name values the lookup template's designer code sets. The
 * map is then passed to the string-based GetTemplatedChild on the event args. Each typed getter
 * fixes the part and the expected control type.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace DevExpress.Utils.Filtering
{
	[ComVisible(true)]
	public static class FilteringUITemplateEventArgsExtension {
		/// <summary>
		/// Built once in the static constructor and only read afterwards. Adding a new part to the
		/// enum needs a matching entry here, because the indexer throws KeyNotFoundException for an
		/// unmapped key.
		/// </summary>
		static readonly IDictionary<FilteringUITemplateParts, string> mapping;

		static FilteringUITemplateEventArgsExtension() {
			mapping = new Dictionary<FilteringUITemplateParts, string>{ 
				{FilteringUITemplateParts.Value, "Part_Value"},
				{FilteringUITemplateParts.FromValue, "Part_FromValue"},
				{FilteringUITemplateParts.ToValue, "Part_ToValue"},
				{FilteringUITemplateParts.FromLabel, "Part_FromLabel"},
				{FilteringUITemplateParts.ToLabel, "Part_ToLabel"},
				{FilteringUITemplateParts.TrackBar, "Part_TrackBar"},
				{FilteringUITemplateParts.Values, "Part_Values"},
				{FilteringUITemplateParts.ValuesLabel, "Part_ValuesLabel"},
				{FilteringUITemplateParts.SearchControl, "Part_SearchControl"},
				{FilteringUITemplateParts.FewerButton, "Part_FewerButton"},
				{FilteringUITemplateParts.MoreButton, "Part_MoreButton"}
			};
		}
		/// <summary>
		/// The general entry point. It is the only way to reach parts with no dedicated getter,
		/// such as FromLabel, ToLabel, ValuesLabel, FewerButton and MoreButton.
		/// </summary>
		public static TChild GetTemplatedChild<TChild>(this FilteringUITemplateEventArgs args, FilteringUITemplateParts part) where TChild : Control {
				return args.GetTemplatedChild<TChild>(mapping[part]);
		}
		public static BaseEdit GetValueEditor(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<BaseEdit>(mapping[FilteringUITemplateParts.Value]);
		}
		public static BaseEdit GetFromValueEditor(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<BaseEdit>(mapping[FilteringUITemplateParts.FromValue]);
		}
		public static BaseEdit GetToValueEditor(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<BaseEdit>(mapping[FilteringUITemplateParts.ToValue]);
		}
		public static RangeTrackBarControl GetRangeTrackBar(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<RangeTrackBarControl>(mapping[FilteringUITemplateParts.TrackBar]);
		}
		/// <summary>
		/// This getter and the three below it all resolve the same "Part_Values" name and differ
		/// only in the control type they request. Which one fits depends on the control the current
		/// template puts under that name. The lookup default template uses a CheckedListBoxControl
		/// there.
		/// </summary>
		public static CheckedListBoxControl GetValuesListBox(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<CheckedListBoxControl>(mapping[FilteringUITemplateParts.Values]);
		}
		public static CheckedComboBoxEdit GetValuesDropDown(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<CheckedComboBoxEdit>(mapping[FilteringUITemplateParts.Values]);
		}
		public static TokenEdit GetValuesTokenBox(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<TokenEdit>(mapping[FilteringUITemplateParts.Values]);
		}
		public static CalendarControl GetValuesCalendar(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<CalendarControl>(mapping[FilteringUITemplateParts.Values]);
		}
		public static SearchControl GetSearchControl(this FilteringUITemplateEventArgs args) {
			return args.GetTemplatedChild<SearchControl>(mapping[FilteringUITemplateParts.SearchControl]);
		}
	}
}
