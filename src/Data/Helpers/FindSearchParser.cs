/*
 * Turns search text into words, then the words into a criteria tree. Parse splits the text on
 * spaces, drops empty entries and returns no fields. Create then builds one Contains call for each
 * word and column. It ORs the calls for one word across the columns and ANDs the words together.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Helpers {
	public class FindColumnInfo {
		public IDataColumnInfo Column { get; set; }
	}
	public class FindSearchField {
		public FindColumnInfo Column { get; set; }
	}
	public class FindSearchParserResults {
		public FindSearchParserResults(string sourceText, string[] searchTexts, FindSearchField[] fields) {
			SourceText = sourceText;
			SearchTexts = searchTexts;
			Fields = fields;
		}
		public string SourceText { get; private set; }
		public string[] SearchTexts { get; private set; }
		public FindSearchField[] Fields { get; private set; }
		public int FieldCount { get { return Fields.Length; } }
		public FindColumnInfo[] ColumnNames { get; set; }
	}
	/// <summary>
	/// Splits the search text into the words to look for.
	/// </summary>
	public class FindSearchParser {
		public FindSearchParserResults Parse(string text) {
			return Parse(text, null);
		}
		public FindSearchParserResults Parse(string text, List<IDataColumnInfo> columns) {
			// Null or empty text gives zero words. Runs of spaces collapse because empty entries
			// are removed, so "a  b" gives ["a", "b"].
			string[] words = string.IsNullOrEmpty(text) ? new string[0] : text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			return new FindSearchParserResults(text, words, new FindSearchField[0]);
		}
	}
	/// <summary>
	/// Builds the criteria of a search: every word must be contained in one of the columns.
	/// </summary>
	public static class DxFtsContainsHelper {
		public static CriteriaOperator Create(string[] columns, FindSearchParserResults result, FilterCondition filterCondition) {
			List<CriteriaOperator> words = new List<CriteriaOperator>();
			foreach(string word in result.SearchTexts) {
				List<CriteriaOperator> anyColumn = new List<CriteriaOperator>();
				foreach(string column in columns)
					anyColumn.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(column), new OperandValue(word)));
				// With one column the call is used directly rather than wrapped in a one-item
				// group. With no columns, each word becomes an empty Or group.
				words.Add(anyColumn.Count == 1 ? anyColumn[0] : new GroupOperator(GroupOperatorType.Or, anyColumn));
			}
			// Text with no words produces no criteria at all (null), not an empty And group.
			if(words.Count == 0) return null;
			// Example: words x and y over columns A and B give an And of two Or groups, each Or
			// holding Contains on A and Contains on B for one word.
			return words.Count == 1 ? words[0] : new GroupOperator(GroupOperatorType.And, words);
		}
	}
}
