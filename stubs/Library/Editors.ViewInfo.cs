// Stand-in for the view-info engine of the editors (src/XtraEditors/ViewInfo and Popup): the
// measured state of a control, an editor and a popup form (bounds, client and content areas,
// paint appearance, value-change animation state), the checked list box's check-mark layout,
// the touch calendar's view info and the navigator's buttons. Nothing is measured; members
// return the default.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo {
	/// <summary>
	/// An edit view info keeps its repository item, asks it for a painter on the first read of
	/// Painter and reuses that painter afterward. Assigning EditValue runs the OnEditValueChanged
	/// hook, and DisplayText is the value's ToString, or an empty string for null. A checked list
	/// item copies its check state into its own check-mark args and keeps Enabled; the check style
	/// and pictures it is given are dropped. A popup form view info keeps only its form.
	/// </summary>
	public class BaseControlViewInfo {
		public virtual void Dispose() { }
		protected virtual void Assign(BaseControlViewInfo info) { }
		public virtual void Offset(int x, int y) { }
		public GraphicsInfo GInfo { get { return null; } }
		public Rectangle Bounds { get { return Rectangle.Empty; } }
		public Rectangle ClientRect { get { return Rectangle.Empty; } }
		public Rectangle ContentRect { get { return Rectangle.Empty; } }
		public AppearanceObject PaintAppearance { get { return null; } }
		public Color GetSystemColor(Color color) { return color; }
		public virtual Size CalcBestFit(Graphics g) { return Size.Empty; }
	}
	public class BaseStyleControlViewInfo : BaseControlViewInfo {
		public BaseStyleControlViewInfo(BaseStyleControl owner) { }
		public BorderPainter BorderPainter { get { return BorderPainter.Empty; } }
	}
	public class BaseEditViewInfo : BaseControlViewInfo {
		readonly RepositoryItem item;
		public BaseEditViewInfo(RepositoryItem item) {
			this.item = item;
		}
		public RepositoryItem Item { get { return item; } }
		object editValue;
		public object EditValue {
			get { return editValue; }
			set {
				editValue = value;
				OnEditValueChanged();
			}
		}
		public object PrevEditValue { get; set; }
		public virtual string DisplayText { get { return EditValue == null ? string.Empty : EditValue.ToString(); } }
		protected virtual void OnEditValueChanged() { }
		public bool AllowValueChangeAnimation { get { return false; } }
		public virtual void AnimateValueChanged() { }
		public virtual object GenerateStartEditValue() { return null; }
		BaseEditPainter painter;
		public BaseEditPainter Painter {
			get {
				if(painter == null) painter = item.CreatePainter();
				return painter;
			}
		}
		public object ValueChangeAnimationId { get { return this; } }
		protected virtual bool SupportValueChangeAnimation { get { return false; } }
		protected bool SupportValueChangeAnimationCore(Control owner, DefaultBoolean allow, bool defaultValue) { return false; }
		protected virtual Size CalcContentSize(Graphics g) { return Size.Empty; }
		public BaseEdit OwnerEdit { get { return null; } }
		public Control InplaceOwnerControl { get { return null; } }
		protected virtual int GetDefaultDuration() { return 0; }
		protected int GetDuration() { return GetDefaultDuration(); }
		public bool InValueChangeAnimation { get { return false; } }
		public BaseAnimationInfo ValueChangeAnimation { get { return null; } }
		public InplaceType InplaceType { get { return InplaceType.Standalone; } }
		public Rectangle InplaceAnimationBounds { get { return Rectangle.Empty; } }
		public UserLookAndFeel LookAndFeel { get { return null; } }
		public bool IsCellSelected { get { return false; } }
		public static bool ShowFieldBindings { get { return false; } }
		public string GetDataBindingText() { return string.Empty; }
	}
	public class BaseCheckEditViewInfo : BaseEditViewInfo {
		public BaseCheckEditViewInfo(RepositoryItem item) : base(item) { }
		public CheckObjectInfoArgs CheckInfo { get { return null; } }
		public CheckObjectPainter CheckPainter { get { return null; } }
	}
	public class CheckObjectInfoArgs : ObjectInfoArgs {
		public bool IsDrawOnGlass { get; set; }
		public Rectangle CaptionRect { get; set; }
	}
	public class CheckObjectPainter : ObjectPainter {
		public void DrawCaption(ObjectInfoArgs e) { }
	}
	public class TouchCalendarViewInfo { }
	public class CheckedListBoxViewInfo : BaseListBoxViewInfo {
		public CheckedListBoxViewInfo(BaseListBoxControl listBox) : base(listBox) { }
		public int CheckMarkIndent { get { return 0; } }
		public Size CheckMarkSize { get { return Size.Empty; } }
		public ObjectPainter CheckMarkPainter { get { return null; } }
		protected void UpdateItemStateByCheck(ItemInfo itemInfo, bool check) { }
		public class CheckedItemInfo : ItemInfo {
			readonly CheckMarkInfoArgs checkArgs = new CheckMarkInfoArgs();
			public CheckedItemInfo(BaseListBoxControl ownerControl, Rectangle bounds, object item, string text, int index, CheckState checkState, bool enabled, CheckStyles checkStyle, Image pictureChecked, Image pictureUnchecked, Image pictureGrayed)
				: base(ownerControl, bounds, item, text, index) {
				checkArgs.CheckState = checkState;
				Enabled = enabled;
			}
			public bool Enabled { get; private set; }
			public CheckMarkInfoArgs CheckArgs { get { return checkArgs; } }
			public CheckMarkViewInfo CheckViewInfo { get { return null; } }
		}
	}
	public class CheckMarkInfoArgs : ObjectInfoArgs {
		public CheckState CheckState { get; set; }
		public UserLookAndFeel LookAndFeel { get; set; }
	}
	public class CheckMarkViewInfo {
		public void Paint(ObjectPainter painter, GraphicsCache cache, AppearanceObject appearance) { }
	}
	public class NavigatorButtonsBase { }
	public class NavigatorButtonsViewInfo {
		public NavigatorButtonsBase Buttons { get { return null; } }
	}
}
namespace DevExpress.XtraEditors.Popup {
	public class PopupBaseFormViewInfo {
		readonly PopupBaseForm form;
		protected Rectangle fClientRect;
		public PopupBaseFormViewInfo(PopupBaseForm form) {
			this.form = form;
		}
		public PopupBaseForm Form { get { return form; } }
		protected virtual void CalcClientRect(Rectangle bounds) { }
	}
	public class CustomBlobPopupFormViewInfo : PopupBaseFormViewInfo {
		public CustomBlobPopupFormViewInfo(PopupBaseForm form) : base(form) { }
	}
}
