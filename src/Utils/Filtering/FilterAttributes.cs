/*
 * Declares attributes that pick a filter editor type and its settings. The enum choice has only an
 * editor type, the lookup names its data-source, display and value members, the range has fixed
 * bounds or member names for them, and the boolean choice has a default value.
 */
using System;

namespace DevExpress.Utils.Filtering {
	public class FilterEnumChoiceAttribute : Attribute {
		public LookupUIEditorType EditorType { get; set; }
	}
	public class FilterLookupAttribute : Attribute {
		public LookupUIEditorType EditorType { get; set; }
		public string DataSourceMember { get; set; }
		public string DisplayMember { get; set; }
		public string ValueMember { get; set; }
	}
	public class FilterRangeAttribute : Attribute {
		public FilterRangeAttribute(object minimum, object maximum) {
			Minimum = minimum;
			Maximum = maximum;
		}
		public RangeUIEditorType EditorType { get; set; }
		public object Minimum { get; private set; }
		public object Maximum { get; private set; }
		public string MinimumMember { get; set; }
		public string MaximumMember { get; set; }
	}
	public class FilterBooleanChoiceAttribute : Attribute {
		/// <summary>
		/// Each constructor sets only one of DefaultValue and DefaultValueMember, so DefaultValue
		/// stays null when a member is named.
		/// </summary>
		public FilterBooleanChoiceAttribute(bool defaultValue) {
			DefaultValue = defaultValue;
		}
		public FilterBooleanChoiceAttribute(string defaultValueMember) {
			DefaultValueMember = defaultValueMember;
		}
		public BooleanUIEditorType EditorType { get; set; }
		public string DefaultValueMember { get; set; }
		public bool? DefaultValue { get; private set; }
	}
}
