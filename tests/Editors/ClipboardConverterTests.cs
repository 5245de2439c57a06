/*
 * Tests how ClipboardRepositoryConverter turns pasted text into typed cell values. The Column and
 * Row stubs carry a column type and a one-cell row, and the converter rewrites that cell in place.
 * CanConvert reports whether a text parses to the target type and hands back the parse error.
 * ConvertIClipboardRowValue maps the display text of a check editor or image combo to the matching
 * item value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport.Helpers;
using Xunit;

namespace Tests.Editors {
	public class ClipboardConverterTests {
		class Column : IColumn {
			public Type ColumnType { get; set; }
		}
		class Row : IClipboardRow {
			public object[] Cells { get; set; }
			/// <summary>
			/// Every cell reports string as its type, matching text taken from the clipboard.
			/// </summary>
			public Type[] GetCellTypes() { return new[] { typeof(string) }; }
			public int Indent { get { return 0; } }
		}

		[Fact]
		public void CanConvertTriesTheTargetType() {
			Exception error;
			Assert.True(ClipboardRepositoryConverter.CanConvert(typeof(string), typeof(int), "12", out error));
			Assert.Null(error);
			// Text that does not parse as int fails, and the error comes back as a FormatException
			// instead of being thrown.
			Assert.False(ClipboardRepositoryConverter.CanConvert(typeof(string), typeof(int), "abc", out error));
			Assert.IsType<FormatException>(error);
			// A null source for a nullable int target counts as convertible.
			Assert.True(ClipboardRepositoryConverter.CanConvert(typeof(string), typeof(int?), null, out error));
		}

		[Fact]
		public void CheckEditCaptionBecomesItsValue() {
			var check = new RepositoryItemCheckEdit { DisplayValueChecked = "Yes", ValueChecked = 1 };
			var row = new Row { Cells = new object[] { "Yes" } };
			ClipboardRepositoryConverter.ConvertIClipboardRowValue(new Column { ColumnType = typeof(int) }, check, row, 0);
			Assert.Equal(1, row.Cells[0]);
			// The localized unchecked caption becomes boolean false rather than an int, so the
			// assertion compares with false.
			row.Cells[0] = Localizer.Active.GetLocalizedString(StringId.CheckUnchecked);
			ClipboardRepositoryConverter.ConvertIClipboardRowValue(new Column { ColumnType = typeof(int) }, check, row, 0);
			Assert.Equal(false, row.Cells[0]);
		}

		[Fact]
		public void ImageComboTextBecomesTheItemValue() {
			var combo = new RepositoryItemImageComboBox();
			combo.Items.Add(new ImageComboBoxItem("One", 1, -1));
			combo.Items.Add(new ImageComboBoxItem("Two", 2, -1));
			var row = new Row { Cells = new object[] { "Two" } };
			ClipboardRepositoryConverter.ConvertIClipboardRowValue(new Column { ColumnType = typeof(int) }, combo, row, 0);
			Assert.Equal(2, row.Cells[0]);
			// Text that matches no item is left as it was rather than cleared.
			row.Cells[0] = "Three";
			ClipboardRepositoryConverter.ConvertIClipboardRowValue(new Column { ColumnType = typeof(int) }, combo, row, 0);
			Assert.Equal("Three", row.Cells[0]);
		}
	}
}
