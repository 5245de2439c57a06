/*
 * Base controls get a look and feel, created on first read with the control as its owner. The
 * style control adds an appearance, a border style, and a view info and painter, each made lazily
 * by a factory that derived classes override. A border style change goes through LayoutChanged,
 * which in the base only invalidates the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The base of the library's controls: a plain WinForms control with a look and feel.
	/// </summary>
	[ToolboxItem(false)]
	public class BaseControl : Control, ISupportLookAndFeel {
		UserLookAndFeel lookAndFeel;
		public BaseControl() { }
		[DXCategory(CategoryName.Appearance)]
		public virtual UserLookAndFeel LookAndFeel {
			get {
				if(lookAndFeel == null) lookAndFeel = new UserLookAndFeel(this);
				return lookAndFeel;
			}
		}
		/// <summary>
		/// True only when RightToLeft reads Yes.
		/// </summary>
		[Browsable(false)]
		public bool IsRightToLeft { get { return RightToLeft == RightToLeft.Yes; } }
		public virtual void LayoutChanged() {
			Invalidate();
		}
	}
	/// <summary>
	/// A control with a border, an appearance and a view info / painter pair.
	/// </summary>
	[ToolboxItem(false)]
	public class BaseStyleControl : BaseControl {
		BaseStyleControlViewInfo viewInfo;
		BaseControlPainter painter;
		AppearanceObject appearance;
		BorderStyles borderStyle = BorderStyles.Default;
		public BaseStyleControl() { }
		[DXCategory(CategoryName.Appearance)]
		public virtual AppearanceObject Appearance {
			get {
				if(appearance == null) appearance = new AppearanceObject();
				return appearance;
			}
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(BorderStyles.Default)]
		public virtual BorderStyles BorderStyle {
			get { return borderStyle; }
			set {
				// Setting the same style again skips the layout pass.
				if(borderStyle == value) return;
				borderStyle = value;
				LayoutChanged();
			}
		}
		[Browsable(false)]
		public BaseStyleControlViewInfo ViewInfo {
			get {
				// The base factory returns null, so without an override ViewInfo stays null and
				// the factory is asked again on each read; the same holds for Painter.
				if(viewInfo == null) viewInfo = CreateViewInfo();
				return viewInfo;
			}
		}
		protected internal BaseControlPainter Painter {
			get {
				if(painter == null) painter = CreatePainter();
				return painter;
			}
		}
		protected virtual BaseStyleControlViewInfo CreateViewInfo() { return null; }
		protected virtual BaseControlPainter CreatePainter() { return null; }
	}
}
