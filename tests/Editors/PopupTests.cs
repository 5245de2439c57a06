/*
 * Checks popup geometry: the list form height for fixed-height items, and the bounds that look-up
 * custom draw arguments compute for cells and column lines.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using Xunit;

namespace Tests.Editors {
	public class PopupTests {
		[Fact]
		public void FixedHeightItemsGiveItemHeightTimesCount() {
			using(var list = new SimplePopupListBox { ItemHeight = 20 }) {
				// Eight items at 20 pixels each give a height of 160.
				Assert.Equal(160, new PopupListFormHelper(list).CalcFormHeight(8));
			}
		}

		[Fact]
		public void CellContentIsBoundsLessTheMargin() {
			var row = new LookUpRowInfo { Bounds = new Rectangle(0, 20, 500, 30) };
			var header = new LookUpColumnHeaderObjectInfoArgs { Bounds = new Rectangle(10, 0, 100, 18) };
			var cell = new LookUpCustomDrawCellArgs(null, row, header);
			// A cell takes its x and width from the column header, and its y and height from the
			// row.
			Assert.Equal(new Rectangle(10, 20, 100, 30), cell.Bounds);
			Assert.Equal(cell.Bounds, cell.Content);
			cell.SetContentMargin(new Padding(2));
			// A margin of 2 on every side shrinks the content at each edge: 10+2, 20+2, 100-4 and
			// 30-4.
			Assert.Equal(new Rectangle(12, 22, 96, 26), cell.Content);
		}

		[Fact]
		public void ColumnLineSitsInsideTheHeaderEdge() {
			var header = new LookUpColumnHeaderObjectInfoArgs { Bounds = new Rectangle(0, 0, 100, 18) };
			// The line is 1 pixel wide and spans the given area's top and height. It sits at x 99,
			// the header's last column, left to right, and at x 100 right to left.
			Assert.Equal(new Rectangle(99, 5, 1, 50), new LookUpCustomDrawLineArgs(null, header, new Rectangle(0, 5, 200, 50)).Bounds);
			header.RightToLeft = true;
			Assert.Equal(new Rectangle(100, 5, 1, 50), new LookUpCustomDrawLineArgs(null, header, new Rectangle(0, 5, 200, 50)).Bounds);
		}
	}
}
