// Stand-in for the view info of the list boxes (item layout, visible items, item sizes and
// scrolling, item painting arguments and painter, custom-draw event arguments, the delete
// action painter), the editors' skin element names and the skin images of image options
// (there are none). Nothing is measured or painted: item lists are empty and sizes are zero.
// The custom-draw arguments keep the default drawing handed to them and run it on DefaultDraw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors {
	public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
	public class ListBoxDrawItemEventArgs : EventArgs {
		readonly BaseListBoxViewInfo.ItemInfo itemInfo;
		Action defaultDraw;
		public ListBoxDrawItemEventArgs(GraphicsCache cache, BaseListBoxViewInfo.ItemInfo itemInfo) {
			Cache = cache;
			this.itemInfo = itemInfo;
			AllowDrawSkinBackground = true;
		}
		public GraphicsCache Cache { get; private set; }
		public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
		public BaseListBoxViewInfo ViewInfo { get; set; }
		/// <summary>
		/// This is always null here, because ItemInfo.PaintAppearance is null in this stub. In the
		/// library it is the appearance the item is painted with.
		/// </summary>
		public AppearanceObject Appearance { get { return itemInfo != null ? itemInfo.PaintAppearance : null; } }
		public bool Handled { get; set; }
		public bool AllowDrawSkinBackground { get; set; }
		public BaseListBoxViewInfo.ItemInfo GetItemInfo() { return itemInfo; }
		public void SetDefaultDraw(Action defaultDraw) { this.defaultDraw = defaultDraw; }
		public void DefaultDraw() {
			Action draw = defaultDraw;
			defaultDraw = null;
			if(draw != null) draw();
		}
	}
}
namespace DevExpress.XtraEditors.ViewInfo {
	public class ListBoxScrollInfo {
		public int VScrollWidth { get { return 0; } }
		public ScrollBarBase VScroll { get { return null; } }
	}
	public class ListBoxItemObjectInfoArgs : ObjectInfoArgs {
		public bool AllowDrawSkinBackground { get; set; }
		public AppearanceObject PaintAppearance { get; set; }
		public void AssignFromItemInfo(BaseListBoxViewInfo.ItemInfo itemInfo) { }
	}
	public class BaseListBoxViewInfo : BaseStyleControlViewInfo {
		protected Dictionary<int, ItemInfo> itemsInfo = new Dictionary<int, ItemInfo>();
		protected Hashtable itemSizesCache = new Hashtable();
		readonly BaseListBoxControl ownerControl;
		readonly ListBoxItemObjectInfoArgs listBoxItemInfoArgs = new ListBoxItemObjectInfoArgs();
		readonly ListBoxScrollInfo scrollInfo = new ListBoxScrollInfo();
		public BaseListBoxViewInfo(BaseListBoxControl owner) : base(owner) {
			this.ownerControl = owner;
		}
		public BaseListBoxControl OwnerControl { get { return ownerControl; } }
		/// <summary>
		/// Nothing fills itemsInfo in this stub, so VisibleItems is empty and VisibleItemsCount is
		/// zero. GetItemSize, ItemHeight and BestColumnWidth are also zero. The library lays out
		/// and measures the visible items.
		/// </summary>
		public ICollection VisibleItems { get { return itemsInfo.Values; } }
		public ListBoxItemObjectInfoArgs ListBoxItemInfoArgs { get { return listBoxItemInfoArgs; } }
		public ListBoxItemPainter ListBoxItemPainter { get { return null; } }
		public ListBoxScrollInfo ScrollInfo { get { return scrollInfo; } }
		public Rectangle ScrollSquareRectangle { get { return Rectangle.Empty; } }
		public bool IsTemplateMode { get { return false; } }
		public int ItemHeight { get { return 0; } }
		public int ItemCount { get { return OwnerControl != null ? OwnerControl.ItemCount : 0; } }
		public int BestColumnWidth { get { return 0; } }
		public int VisibleItemsCount { get { return itemsInfo.Count; } }
		public Rectangle BaseTextBounds { get; set; }
		public int FocusedItemIndex { get; set; }
		public Size GetItemSize(int index) { return Size.Empty; }
		public virtual void CalcItemActionInfo(GraphicsCache cache, ItemInfo itemInfo) { }
		public virtual void CustomDrawItem(ListBoxDrawItemEventArgs e) { }
		protected virtual void UpdatePainters() { }
		protected virtual void CalcItemsInfo() { }
		protected virtual bool HasItemAtPoint(Point pt, ItemInfo itemInfo) { return false; }
		protected virtual Rectangle CalcItemBounds(int itemIndex, int top) { return Rectangle.Empty; }
		protected virtual ItemInfo CalcItemInfo(Rectangle bounds, int index) { return null; }
		protected virtual ItemInfo CreateItemInfo(Rectangle bounds, object item, string text, int index) { return null; }
		protected virtual Size CalcItemSize(int itemIndex, bool cacheItemSize) { return Size.Empty; }
		protected virtual int CalcItemHeight(GraphicsCache cache, int itemIndex, int width) { return 0; }
		protected virtual bool CalcVScrollVisibility(Rectangle bounds) { return false; }
		protected internal virtual int GetVisibleIndex(int index) { return index; }
		protected internal virtual int GetIndex(int visibleIndex) { return visibleIndex; }
		protected internal virtual int CalcVisibleItemCountFromBottom(int itemIndex) { return 0; }
		protected internal virtual int CalcVisibleItemCount(int itemIndex) { return 0; }
		protected virtual void UpdateItemStateCore(ItemInfo itemInfo) { }
		protected virtual void UpdateItemAppearance(ItemInfo itemInfo) { }
		protected void ResetItemSizesCache() { itemSizesCache.Clear(); }
		protected Rectangle OffsetBounds(Rectangle bounds, int indent) { return bounds; }
		public class ItemInfo {
			public ItemInfo(BaseListBoxControl listBoxControl, Rectangle bounds, object item, string text, int index) {
				ListBoxControl = listBoxControl;
				Bounds = bounds;
				Item = item;
				Text = text;
				Index = index;
			}
			public BaseListBoxControl ListBoxControl { get; private set; }
			public Rectangle Bounds { get; set; }
			public object Item { get; private set; }
			public string Text { get; private set; }
			public int Index { get; private set; }
			public AppearanceObject PaintAppearance { get { return null; } }
			public List<ListItemActionInfo> ActionInfo { get { return null; } }
			protected internal virtual bool OnMouseDown(MouseEventArgs e) { return false; }
		}
	}
	public class ImageListBoxViewInfo : BaseListBoxViewInfo {
		public ImageListBoxViewInfo(BaseImageListBoxControl owner) : base(owner) { }
		public class ImageItemInfo : ItemInfo {
			public ImageItemInfo(BaseListBoxControl listBoxControl, Rectangle bounds, object item, string text, int index) : base(listBoxControl, bounds, item, text, index) { }
			public Rectangle ImageRect { get; set; }
		}
	}
}
namespace DevExpress.XtraEditors.Drawing {
	public class ListItemDeleteActionPainter : ListItemActionPainter { }
	public class ListBoxItemPainter : ObjectPainter {
		public int GetHorzPadding(ListBoxItemObjectInfoArgs e) { return 0; }
	}
}
namespace DevExpress.Skins {
	public static class SkinImageOptionsExtensions {
		/// <summary>
		/// This stub gives null for every state. The library returns the skin image of these
		/// options for the given state.
		/// </summary>
		public static Image GetSkinImage(this ImageOptions options, ISkinProvider provider, ObjectState state) { return null; }
	}
	public class EditorsSkins {
		public const string SkinDeleteListBoxButton = "DeleteListBoxButton";
		/// <summary>
		/// This stub gives null, so no skin element, such as SkinDeleteListBoxButton, can be read
		/// through it. The library returns the editors' skin for the provider's look and feel.
		/// </summary>
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
}
