/*
 * Paints a list box control. DrawContent fills the content rectangle with the background brush,
 * draws every visible item clipped to that rectangle, and then fills the scroll-bar corner square.
 * Each item gets a ListBoxDrawItemEventArgs whose default draw routine paints the item through the
 * view info's shared item painter and then draws its action glyphs. The view info's CustomDrawItem
 * receives these args before DefaultDraw is called. The checked variant adds a check mark after
 * the base item drawing unless template mode is on.
 */
using System.Collections;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Skins;
using System.Runtime.InteropServices;
using DevExpress.Accessibility;
using DevExpress.Utils.HTML;
using DevExpress.Utils.Text;
namespace DevExpress.XtraEditors.Drawing {
	[ComVisible(true)]
	public class BaseListBoxPainter : BaseControlPainter {
		protected override void DrawContent(ControlGraphicsInfoArgs info) {
			base.DrawContent(info);
			info.Graphics.FillRectangle(info.ViewInfo.PaintAppearance.GetBackBrush(info.Cache),
				info.ViewInfo.ContentRect);
			DrawVisibleItems(info);
			DrawScrollSquareRectangle(info.ViewInfo as BaseListBoxViewInfo, info);
		}
		protected virtual void DrawVisibleItems(ControlGraphicsInfoArgs info) {
			BaseListBoxViewInfo vi = info.ViewInfo as BaseListBoxViewInfo;
			// The clip is saved and restored around item drawing, so anything an item paints
			// outside ContentRect is cut off and the caller's clip is back in place afterward.
			GraphicsClipState clip = info.Cache.ClipInfo.SaveClip();
			info.Cache.ClipInfo.SetClip(info.ViewInfo.ContentRect);
			// The loop iterates a copy of VisibleItems, so changes made to that collection while
			// items are drawn do not break the foreach enumeration.
			ArrayList vItems = new ArrayList(vi.VisibleItems);
			foreach(BaseListBoxViewInfo.ItemInfo item in vItems) {
				DrawItem(info, item);
			}
			info.Cache.ClipInfo.RestoreClipRelease(clip);
		}
		protected void DrawItem(ControlGraphicsInfoArgs info, BaseListBoxViewInfo.ItemInfo itemInfo) {
			ListBoxDrawItemEventArgs e = CreateDrawItemEventArgs(info, itemInfo);
			// Action info is calculated before custom drawing, so both the CustomDrawItem handler
			// and DrawItemAction see the item's current action layout.
			e.ViewInfo.CalcItemActionInfo(info.Cache, itemInfo);
			e.SetDefaultDraw(delegate() {
			  DrawItemCore(info, itemInfo, e);
			  DrawItemAction(info, itemInfo, e);
			});
			((BaseListBoxViewInfo)info.ViewInfo).CustomDrawItem(e);
			e.DefaultDraw();
		}
		protected virtual void DrawItemAction(ControlGraphicsInfoArgs info, BaseListBoxViewInfo.ItemInfo itemInfo, ListBoxDrawItemEventArgs e) {
			if(itemInfo.ActionInfo == null || itemInfo.ActionInfo.Count == 0) return;
			for(int i = 0; i < itemInfo.ActionInfo.Count; i++) {
				ListItemActionInfo actionInfo = itemInfo.ActionInfo[i];
				ObjectPainter.DrawObject(info.Cache, actionInfo.Painter, actionInfo);
			}
		}
		protected virtual void DrawItemCore(ControlGraphicsInfoArgs info, BaseListBoxViewInfo.ItemInfo itemInfo, ListBoxDrawItemEventArgs e) {
			BaseListBoxViewInfo vi = info.ViewInfo as BaseListBoxViewInfo;
			// ListBoxItemInfoArgs is one object reused for every item. The finally block resets
			// Cache, PaintAppearance and AllowDrawSkinBackground, so one item's settings never
			// carry over to the next, even when the painter throws.
			vi.ListBoxItemInfoArgs.Cache = info.Cache;
			vi.ListBoxItemInfoArgs.AssignFromItemInfo(itemInfo);
			vi.ListBoxItemInfoArgs.AllowDrawSkinBackground = e.AllowDrawSkinBackground;
			try {
				vi.ListBoxItemPainter.DrawObject(vi.ListBoxItemInfoArgs);
			}
			finally {
				vi.ListBoxItemInfoArgs.AllowDrawSkinBackground = true;
				vi.ListBoxItemInfoArgs.Cache = null;
				vi.ListBoxItemInfoArgs.PaintAppearance = null;
			}
		}

		public virtual void DrawScrollSquareRectangle(BaseListBoxViewInfo vi, ControlGraphicsInfoArgs info) {
			// Nothing is drawn when the view info is not a BaseListBoxViewInfo or there is no
			// corner square to fill.
			if(vi == null || vi.ScrollSquareRectangle.IsEmpty) return;
			info.Graphics.FillRectangle(info.Cache.GetSolidBrush(vi.GetSystemColor(SystemColors.Control)), vi.ScrollSquareRectangle);
		}
		protected ListBoxDrawItemEventArgs CreateDrawItemEventArgs(ControlGraphicsInfoArgs info, BaseListBoxViewInfo.ItemInfo itemInfo) {
			ListBoxDrawItemEventArgs e = new ListBoxDrawItemEventArgs(info.Cache, itemInfo);
			e.ViewInfo = info.ViewInfo as BaseListBoxViewInfo;
			return e;
		}
	}

	[ComVisible(true)]
	public class PainterCheckedListBox : BaseListBoxPainter {
		protected override void DrawItemCore(ControlGraphicsInfoArgs info, BaseListBoxViewInfo.ItemInfo itemInfo, ListBoxDrawItemEventArgs e) {
			base.DrawItemCore(info, itemInfo, e);
			// In template mode only the base drawing is done and no check box appears. Otherwise
			// each item is cast to CheckedItemInfo to paint its check box.
			if(e.ViewInfo.IsTemplateMode) return;
			CheckedListBoxViewInfo.CheckedItemInfo ci = itemInfo as CheckedListBoxViewInfo.CheckedItemInfo;
			ci.CheckViewInfo.Paint(((CheckedListBoxViewInfo)info.ViewInfo).CheckMarkPainter, info.Cache, e.Appearance);
		}
	}
}
