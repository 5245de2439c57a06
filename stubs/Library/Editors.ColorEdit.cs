// Stand-in for the painted parts of the color editor: the color cell grid and the color list of
// its drop-down pages (the list is a plain WinForms ListBox, the grid keeps its selected cell and
// focus lock), its view info, painter and accessibility object, the smart-tag designer classes,
// and the event arguments of the color-pick dialog and its tool tips, which nothing raises here.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	public class ColorEditActions { }
	public class ColorPickEditBaseFilter { }
	public class ColorPickEditTooltipShowingEventArgs : EventArgs { }
	public class ColorPickDialogShowingEventArgs : EventArgs { }
	public class ColorPickDialogClosedEventArgs : EventArgs { }
}
namespace DevExpress.XtraEditors.Popup {
	public class ColorCellsControl : Control {
		public int SelectedCellIndex { get; set; }
		public bool LockFocus { get; set; }
	}
	public class ColorListBox : ListBox { }
}
namespace DevExpress.XtraEditors.ViewInfo {
	public class ColorEditViewInfo : BaseEditViewInfo {
		public ColorEditViewInfo(RepositoryItem item) : base(item) { }
	}
}
namespace DevExpress.XtraEditors.Drawing {
	public class ColorEditPainter : BaseEditPainter { }
}
namespace DevExpress.Accessibility {
	public class PopupEditAccessible { }
}
