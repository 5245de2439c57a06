/*
 * Defines a panel button that serves as its own properties object, holding caption, tooltips,
 * visibility, enabled state, a visible index and appearance. It also defines a handler that turns
 * a panel's mouse events into hot and pressed button state. At each mouse point the handler asks
 * the panel's view info for a hit. A left-button press records the button under the mouse as
 * pressed, and mouse up or Reset clears both states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraEditors.ButtonPanel {
	public interface IButton : IBaseButton { }
	/// <summary>
	/// A button of a buttons panel. It is its own Properties object.
	/// </summary>
	public class BaseButton : IButton, IButtonProperties {
		BaseButtonImageOptions imageOptions;
		AppearanceObject appearance = new AppearanceObject();
		bool visible = true, enabled = true, isLeft;
		/// <summary>
		/// Starts at -1 and keeps that value until a caller sets it.
		/// </summary>
		int visibleIndex = -1;
		IButtonsPanel owner;
		public BaseButton() {
			// The virtual factory lets a subclass supply its own options type; the override runs
			// before the subclass constructor body, so it must not rely on subclass fields.
			imageOptions = CreateImageOptions();
		}
		protected virtual BaseButtonImageOptions CreateImageOptions() { return new BaseButtonImageOptions(this); }
		protected internal BaseButtonImageOptions ImageOptionsCore { get { return imageOptions; } }
		public virtual string Caption { get; set; }
		public virtual string ToolTip { get; set; }
		public virtual SuperToolTip SuperTip { get; set; }
		public virtual bool Visible {
			get { return visible; }
			set { visible = value; }
		}
		public virtual bool Enabled {
			get { return enabled; }
			set { enabled = value; }
		}
		public virtual int VisibleIndex {
			get { return visibleIndex; }
			set { visibleIndex = value; }
		}
		public virtual bool UseCaption { get { return true; } }
		public virtual bool UseImage { get { return true; } }
		public virtual ButtonStyle Style { get { return ButtonStyle.PushButton; } }
		public bool IsLeft { get { return isLeft; } }
		protected void SetIsLeft(bool value) { isLeft = value; }
		public AppearanceObject Appearance { get { return appearance; } }
		/// <summary>
		/// Returns the button itself, so values read through Properties and through the button are
		/// the same values.
		/// </summary>
		public IButtonProperties Properties { get { return this; } }
		public IButtonsPanel Owner { get { return owner; } }
		public bool IsDisposing { get; private set; }
		public bool? IsChecked { get; set; }
		public event EventHandler Changed;
		public event EventHandler CheckedChanged;
		public event EventHandler Disposed;
		public void SetOwner(IButtonsPanel owner) { this.owner = owner; }
		public void SetMerged(IButtonsPanel mergedOwner) { }
		public void Dispose() {
			// A second call returns at once, so Disposed is raised at most once, and IsDisposing
			// stays true afterward.
			if(IsDisposing) return;
			IsDisposing = true;
			if(Disposed != null) Disposed(this, EventArgs.Empty);
		}
	}
	public class DefaultButton : BaseButton { }
	public class BaseButtonImageOptions : ImageCollectionImageOptions {
		public BaseButtonImageOptions(BaseButton owner) {
			Owner = owner;
		}
		public BaseButton Owner { get; private set; }
	}
	/// <summary>
	/// Tracks the hovered and the pressed button of a panel from its mouse events.
	/// </summary>
	public class ButtonsPanelHandler : IButtonsPanelHandler {
		public ButtonsPanelHandler(IButtonsPanel panel) {
			Panel = panel;
		}
		public IButtonsPanel Panel { get; private set; }
		public BaseButtonInfo HotInfo { get; protected set; }
		public IBaseButton PressedButton { get; protected set; }
		/// <summary>
		/// Derived from the last hit; null when the mouse is outside every button or has left the
		/// panel.
		/// </summary>
		public IBaseButton HotButton { get { return HotInfo != null ? HotInfo.Button : null; } }
		protected virtual BaseButtonInfo CalcHitInfo(Point point) {
			// Without view info there is no hit, which leaves no hot button.
			return Panel.ViewInfo != null ? Panel.ViewInfo.CalcHitInfo(point) : null;
		}
		/// <summary>
		/// Null never matches, so two null buttons do not count as equal.
		/// </summary>
		protected static bool AreEqual(IBaseButton a, IBaseButton b) { return a != null && a == b; }
		protected virtual void PerformClick(IBaseButton button) { Panel.PerformClick(button); }
		public virtual void OnMouseMove(MouseEventArgs e) { HotInfo = CalcHitInfo(e.Location); }
		public virtual void OnMouseDown(MouseEventArgs e) {
			// Only the left button starts a press; other buttons leave the hot and pressed state
			// as they were.
			if(e.Button != MouseButtons.Left) return;
			HotInfo = CalcHitInfo(e.Location);
			PressedButton = HotInfo != null ? HotInfo.Button : null;
		}
		/// <summary>
		/// Releasing the mouse clears both the hot and the pressed button.
		/// </summary>
		public virtual void OnMouseUp(MouseEventArgs e) { Reset(); }
		public virtual void OnMouseLeave() { HotInfo = null; }
		public virtual void Reset() {
			HotInfo = null;
			PressedButton = null;
		}
	}
}
