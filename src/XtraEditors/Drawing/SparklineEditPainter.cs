/*
 * Draws a sparkline editor's content on top of the base editor drawing. Before drawing, it gives
 * the view an appearance provider that matches the active skin, sets the DPI scale on line views,
 * and picks the selected or normal color. It then passes the client rectangle and any animated
 * points to a painter taken from the cache.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.Utils.Drawing;
using DevExpress.Sparkline.Core;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Popup;
using DevExpress.Sparkline;
using DevExpress.XtraEditors.Native;
namespace DevExpress.XtraEditors.Drawing {
	[ComVisible(true)]
	public class SparklineEditPainter : BaseEditPainter {
		/// <summary>
		/// GetPainter and DrawContent both look painters up here by the item's view, and the view
		/// info uses GetPainter to map points for animation.
		/// </summary>
		public readonly SparklinePaintersCache PaintersCache = new SparklinePaintersCache();
		public BaseSparklinePainter GetPainter(SparklineEditViewInfo vi) {
			return PaintersCache.GetPainter(vi.SparklineItem.View);
		}
		protected override void DrawContent(ControlGraphicsInfoArgs info) {
			base.DrawContent(info);
			SparklineEditViewInfo vi = info.ViewInfo as SparklineEditViewInfo;
			if (vi != null) {
				UserLookAndFeel uLookAndFeel = vi.LookAndFeel.ActiveLookAndFeel;
				SparklineViewBase viewCore = vi.SparklineItem.View;
				SparklineEditAppearanceProvider appearanceProvider = SparklineAppearanceHelper.GetSparklineAppearanceProvider(viewCore) as SparklineEditAppearanceProvider;
				// The provider is rebuilt when it is missing, is another provider type, or was
				// built for a different skin, so a skin change reloads every color.
				if (appearanceProvider == null || appearanceProvider.SkinName != uLookAndFeel.SkinName) {
					appearanceProvider = new SparklineEditAppearanceProvider(uLookAndFeel);
					SparklineAppearanceHelper.SetSparklineAppearanceProvider(viewCore, appearanceProvider);
				}
				if (viewCore is LineSparklineView) {
					LineSparklineView lineView = viewCore as LineSparklineView;
					lineView.ScaleFactor = DevExpress.Skins.CommonSkins.GetSkin(uLookAndFeel).DpiScaleFactor;
				}
				// This runs on every draw because the selected state can differ between draws
				// while the provider stays attached to the view.
				appearanceProvider.UpdateColor(vi.IsCellSelected);
				GraphicsCache cache = info.Cache;
				Rectangle clientRect = info.ViewInfo.ClientRect;
				BaseSparklinePainter painter = PaintersCache.GetPainter(vi.SparklineItem.View);
				// This is null when no value-change animation exists.
				painter.MappedPoints = vi.GetAnimatedPoints();
				painter.Initialize(vi, vi.SparklineItem, clientRect);
				painter.Draw(info.Graphics, cache);
			}
		}
	}
}
