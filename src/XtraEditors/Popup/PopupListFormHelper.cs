/*
 * Sizes a combo popup from its list box. Height is the sum of item heights. Width is the widest
 * measured item, each item capped, plus a scroll bar when one will show.
 */
using DevExpress.Utils.Drawing;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;
#pragma warning disable 1591
namespace DevExpress.XtraEditors.Popup {
	[ComVisible(true)]
	public class PopupListFormHelper {
		SimplePopupListBox listBox;
		public PopupListFormHelper(SimplePopupListBox listBox) { 
			this.listBox = listBox;
		}
		public const int MinimumComboWidth = 10;
		public static int MaximumBestWidthItemCount = 3000;
		public virtual int CalcFormHeight(int itemCount) {
			// With fixed item heights the result is ItemHeight × count, for example 18 × 7 = 126.
			// Otherwise each item is measured.
			if(!ListBox.IsMeasureItemAssigned && !ListBox.IsItemAutoHeight) return ListBox.ItemHeight * itemCount;
			int result = 0;
			for(int i = 0; i < itemCount; i ++)
				result += ListBox.ViewInfo.GetItemSize(i).Height;
			return result;
		}
#pragma warning disable 1634, 1691
		public virtual int CalcMinimumComboWidth(IList items, int dropDownRows) {
			GraphicsInfo ginfo = new GraphicsInfo();
			int length = 0;
			GraphicsCache cache = ginfo.AddGraphicsCache(null);
			// Caps each item's width at 100 font heights, so a 13-pixel font caps items at 1300.
			int recommendedItemWidthByWindow = ListBox.Appearance.GetFontHeight(cache) * 100;
			try {
				int itemCount = items.Count;
#pragma warning disable 618
				// Only the first MaximumBestWidthItemCount items are measured, which bounds the
				// cost for long lists.
				if(itemCount > MaximumBestWidthItemCount) itemCount = MaximumBestWidthItemCount;
#pragma warning restore 618
				for(int i = 0; i < itemCount; i++) {
					length = Math.Max(length, CalcComboItemWidth(ginfo, items[i], recommendedItemWidthByWindow));
				}
				// Adds scroll bar width only when there are more items than visible rows and the
				// vertical scroll bar is not in touch mode.
				if(items.Count > dropDownRows && ScrollBarBase.GetUIMode(ListBox.ScrollInfo.VScroll) != ScrollUIMode.Touch) 
					length += SystemInformation.VerticalScrollBarWidth;
			}
			finally {
				// Releases the graphics even if measuring throws.
				ginfo.ReleaseGraphics();
			}
			// Never returns less than 10, including for an empty list.
			return Math.Max(MinimumComboWidth, length);
		}
#pragma warning restore
		public virtual int CalcComboItemWidth(GraphicsInfo gInfo, object item, int recommendedWidth) {
			int res = ListBox.CalcItemWidth(gInfo, item);
			return Math.Min(res, recommendedWidth);
		}
		public SimplePopupListBox ListBox { get { return listBox; } }
	}
}
#pragma warning restore 1591
