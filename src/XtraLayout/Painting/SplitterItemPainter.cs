/*
 * Draws a splitter layout item. It copies the item's size limits, orientation, collapse and
 * inversion flags and state into a SplitterInfoArgs, hands that to an ObjectPainter, then draws
 * the selection. The constructor picks the ObjectPainter once from the look and feel, and
 * UpdatePainter can replace it.
 */
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout.ViewInfo;
using DevExpress.XtraLayout.Painting;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraLayout.Painting
{
    public class SplitterItemPainter : BaseLayoutItemPainter
    {
        ObjectPainter painterCore;
        protected void UpdatePainter(UserLookAndFeel lookAndFeel)
        {
            this.painterCore = SplitterHelper.GetPainter(lookAndFeel);
        }

        public SplitterItemPainter(UserLookAndFeel lookAndFeel)
            : base()
        {
            UpdatePainter(lookAndFeel);
        }

        public override void DrawObjectCore(DevExpress.XtraLayout.ViewInfo.BaseLayoutItemViewInfo vi)
        {
            SplitterInfoArgs info = new SplitterInfoArgs(false);
            info.Bounds = vi.BoundsRelativeToControl;
            // Each axis is clipped to the owner's MaxSize, and a zero MaxSize dimension means no
            // limit. For example, bounds of 200x8 with MaxSize 0x5 become 200x5.
            if(info.Bounds.Height > vi.Owner.MaxSize.Height && vi.Owner.MaxSize.Height != 0)
                info.Bounds = new Rectangle(info.Bounds.Location, new Size(info.Bounds.Width, vi.Owner.MaxSize.Height));
            if (info.Bounds.Width > vi.Owner.MaxSize.Width && vi.Owner.MaxSize.Width != 0)
                info.Bounds = new Rectangle(info.Bounds.Location, new Size(vi.Owner.MaxSize.Width, info.Bounds.Height));
            // These casts require the owner to be a SplitterItem. Any other owner throws
            // InvalidCastException.
            info.IsHorizontal = ((SplitterItem)vi.Owner).IsHorizontal;
            info.IsVertical = ((SplitterItem)vi.Owner).IsVertical;
            // A Default value for IsCollapsible is drawn as not collapsible.
            info.IsCollapsable = ((SplitterItem)vi.Owner).IsCollapsible.ToBoolean(false);
            info.Inverted = ((SplitterItem)vi.Owner).GetInvertedForPainter();
            info.State = vi.Owner.ViewInfo.State;
            info.Cache = vi.Cache;
            painterCore.DrawObject(info);
            // Selection is drawn after the splitter so that it stays on top.
            DrawSelection(vi);
        }
    }
}
