// Stand-in for the event argument classes and button-panel types that the editors' declaration
// file (src/XtraEditors/*.v16.1.cs) names in its delegates and interfaces: tile control, token
// edit, split container, calendar, range control, track bar, scrolling, camera dialog and
// button-panel (button info, collection, properties, panel, appearance) types. Declarations
// only; nothing raises or reads them.
using System;

namespace DevExpress.XtraEditors {
	public class RangeControlRangeEventArgs : EventArgs { }
	public class ShowDropDownControlEventArgs : EventArgs { }
	public class TileControlSmartTagEventArgs : EventArgs { }
	public class SplitGroupPanelCollapsedEventArgs : EventArgs { }
	public class SplitGroupPanelCollapsingEventArgs : EventArgs { }
	public class SplitMovingEventArgs : EventArgs { }
	public class TileContextButtonCustomizeEventArgs : EventArgs { }
	public class TileContextButtonToolTipEventArgs : EventArgs { }
	public class TileControlPaintExEventArgs : EventArgs { }
	public class TileItemEventArgs : EventArgs { }
	public class TileItemDragEventArgs : EventArgs { }
	public class TileItemDropEventArgs : EventArgs { }
	public class TokenEditBeforeShowPopupPanelEventArgs : EventArgs { }
	public class TokenEditCustomDrawTokenBackgroundEventArgs : EventArgs { }
	public class TokenEditCustomDrawTokenGlyphEventArgs : EventArgs { }
	public class TokenEditCustomDrawTokenTextEventArgs : EventArgs { }
	public class TokenEditMaskBoxCharEventArgs : EventArgs { }
	public class TokenEditTokenAddedEventArgs : EventArgs { }
	public class TokenEditTokenAddingEventArgs : EventArgs { }
	public class TokenEditTokenClickEventArgs : EventArgs { }
	public class TokenEditTokenMouseEnterEventArgs : EventArgs { }
	public class TokenEditTokenMouseHoverEventArgs : EventArgs { }
	public class TokenEditTokenMouseLeaveEventArgs : EventArgs { }
	public class TokenEditTokenRemovedEventArgs : EventArgs { }
	public class TokenEditTokenRemovingEventArgs : EventArgs { }
	public class TokenEditValidateTokenEventArgs : EventArgs { }
	public class TrackBarValueToolTipEventArgs : EventArgs { }
	public class XtraScrollEventArgs : EventArgs { }
}
namespace DevExpress.XtraEditors.Calendar {
	public class CustomDrawDayNumberCellEventArgs : EventArgs { }
	public class DisableCalendarDateEventArgs : EventArgs { }
	public class SpecialCalendarDateEventArgs : EventArgs { }
}
namespace DevExpress.XtraEditors.Camera {
	public class TakePictureDialogClosedEventAgrs : EventArgs { }
	public class TakePictureDialogShowingEventAgrs : EventArgs { }
}
namespace DevExpress.XtraEditors.ButtonPanel {
	public class BaseButtonPainter : DevExpress.Utils.Drawing.ObjectPainter {
		public DevExpress.Utils.AppearanceDefault DefaultAppearance { get { return null; } }
		public virtual BaseButtonPainter GetButtonPainter(System.Type buttonType) { return this; }
	}
	public class ActiveButtonChangedEventArgs : EventArgs { }
	public class WorksheetEventArgs : EventArgs { }
	public interface IButtonProperties {
		bool Visible { get; set; }
		DevExpress.Utils.AppearanceObject Appearance { get; }
	}
	public interface IButtonsPanel {
		object Owner { get; }
		bool RightToLeft { get; }
		RotationAngle ButtonRotationAngle { get; }
		IButtonsPanelViewInfo ViewInfo { get; }
		void PerformClick(IBaseButton button);
	}
	public class BaseButtonCollection { }
	public class BaseButtonInfo : DevExpress.Utils.Drawing.ObjectInfoArgs {
		public bool Pressed { get; set; }
		/// <summary>
		/// In this stub the constructor keeps only the button and ignores isRotating, Calc lays out
		/// nothing, and HasImage is always false. ImageBounds therefore keeps whatever a caller
		/// sets. In the library, Calc computes the button and image bounds from the painter and the
		/// content rectangle.
		/// </summary>
		public BaseButtonInfo(IBaseButton button, bool isRotating) { Button = button; }
		public IBaseButton Button { get; private set; }
		public System.Drawing.Rectangle ImageBounds { get; set; }
		public bool Hot { get; set; }
		public bool HasImage { get { return false; } }
		public DevExpress.Utils.AppearanceObject PaintAppearance { get { return null; } }
		public DevExpress.Utils.AppearanceObject GetStateAppearance(DevExpress.Utils.Drawing.ObjectState state) { return null; }
		public void Calc(DevExpress.Utils.Drawing.GraphicsCache cache, BaseButtonPainter painter, System.Drawing.Point offset, System.Drawing.Rectangle content, bool horz, bool calcIsLeft) { }
		public virtual void UpdatePaintAppearance(BaseButtonPainter painter) { }
	}
}
namespace DevExpress.XtraEditors.ButtonsPanelControl {
	public class ButtonsPanelControlAppearance { }
}
namespace DevExpress.XtraBars.Docking2010 {
	public class BaseButtonEventArgs : EventArgs { }
}
