/*
 * Defines the base settings object behind every editor. The BorderStyle, ReadOnly and
 * AllowMouseWheel setters store a value only when it changes, and then call OnPropertiesChanged.
 * OnPropertiesChanged forwards to the owner editor unless an update lock is held. The lock is a
 * counter, so BeginUpdate and EndUpdate pairs can nest, and only the call that brings it back to
 * zero reports. Events are kept in the component's event list under static keys, and handlers get
 * the owner editor as sender when there is one.
 */
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository {
	/// <summary>
	/// The settings of an editor. An editor owns one (its Properties); the editor's value events are
	/// stored here. Changes are reported to the owner edit; those made between BeginUpdate and
	/// EndUpdate are reported once, by EndUpdate.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class RepositoryItem : Component, ISupportInitialize {
		/// <summary>
		/// This object is a key in the Events list; because it is static, every instance uses the
		/// same key.
		/// </summary>
		static readonly object editValueChanged = new object();
		BaseEdit ownerEdit;
		int lockUpdate;
		bool readOnly, allowMouseWheel = true;
		int editValueChangedDelay;
		EditValueChangedFiringMode editValueChangedFiringMode = EditValueChangedFiringMode.Default;
		protected BorderStyles fBorderStyle = BorderStyles.Default;
		public RepositoryItem() { }
		[Browsable(false)]
		public virtual string EditorTypeName { get { return string.Empty; } }
		[Browsable(false)]
		public BaseEdit OwnerEdit { get { return ownerEdit; } }
		protected internal virtual void SetOwnerEdit(BaseEdit edit) {
			ownerEdit = edit;
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(BorderStyles.Default)]
		public virtual BorderStyles BorderStyle {
			get { return fBorderStyle; }
			set {
				if(fBorderStyle == value) return;
				fBorderStyle = value;
				OnPropertiesChanged();
			}
		}
		[DXCategory(CategoryName.Behavior), DefaultValue(false)]
		public virtual bool ReadOnly {
			get { return readOnly; }
			set {
				if(readOnly == value) return;
				readOnly = value;
				OnPropertiesChanged();
			}
		}
		[DXCategory(CategoryName.Behavior), DefaultValue(true)]
		public virtual bool AllowMouseWheel {
			get { return allowMouseWheel; }
			set {
				if(allowMouseWheel == value) return;
				allowMouseWheel = value;
				OnPropertiesChanged();
			}
		}
		/// <summary>
		/// With Buffered firing, how long in milliseconds the editor waits before it reports a
		/// value change.
		/// </summary>
		[DXCategory(CategoryName.Behavior), DefaultValue(0)]
		public int EditValueChangedDelay {
			get { return editValueChangedDelay; }
			// The value is stored without a change report, unlike BorderStyle or ReadOnly.
			set { editValueChangedDelay = value; }
		}
		[DXCategory(CategoryName.Behavior), DefaultValue(EditValueChangedFiringMode.Default)]
		public EditValueChangedFiringMode EditValueChangedFiringMode {
			get { return editValueChangedFiringMode; }
			set { editValueChangedFiringMode = value; }
		}
		[Browsable(false)]
		public bool IsLockUpdate { get { return lockUpdate != 0; } }
		public virtual void BeginUpdate() { lockUpdate++; }
		public virtual void EndUpdate() {
			// Example: Begin, Begin, End, End reports once, at the second End. An End with no
			// Begin takes the counter to -1, which reports nothing and leaves IsLockUpdate true.
			if(--lockUpdate == 0) OnPropertiesChanged();
		}
		/// <summary>
		/// Lowers the lock without a report, so the changes made during the update stay unreported.
		/// </summary>
		public virtual void CancelUpdate() { lockUpdate--; }
		public virtual void BeginInit() { BeginUpdate(); }
		public virtual void EndInit() { EndUpdate(); }
		/// <summary>
		/// Copies the settings and the event handlers of item; a null item copies nothing.
		/// </summary>
		public virtual void Assign(RepositoryItem item) {
			if(item == null) return;
			BeginUpdate();
			// The fields are written directly, which skips the setters' reports. The single report
			// comes from EndUpdate, and the finally block releases the lock even if copying
			// throws.
			try {
				fBorderStyle = item.BorderStyle;
				readOnly = item.ReadOnly;
				allowMouseWheel = item.AllowMouseWheel;
				editValueChangedDelay = item.EditValueChangedDelay;
				editValueChangedFiringMode = item.EditValueChangedFiringMode;
				// Handlers are added alongside those already present, not in their place, so
				// assigning the same item twice attaches its handlers twice.
				Events.AddHandlers(item.Events);
			}
			finally {
				EndUpdate();
			}
		}
		[DXCategory(CategoryName.Events)]
		public event EventHandler EditValueChanged {
			add { Events.AddHandler(editValueChanged, value); }
			remove { Events.RemoveHandler(editValueChanged, value); }
		}
		protected internal virtual void RaiseEditValueChanged(EventArgs e) {
			EventHandler handler = (EventHandler)Events[editValueChanged];
			if(handler != null) handler(GetEventSender(), e);
		}
		protected internal virtual void OnPropertiesChanged() {
			if(IsLockUpdate) return;
			// When there is no owner editor, the change goes nowhere.
			if(OwnerEdit != null) OwnerEdit.OnPropertiesChanged();
		}
		protected virtual object GetEventSender() {
			return OwnerEdit != null ? (object)OwnerEdit : this;
		}
		protected virtual UserLookAndFeel CreateOwnerEditLookAndFeel() { return null; }
		protected EditorClassInfo EditorClassInfo {
			// Null when the name is not registered, and CreatePainter and CreateViewInfo then
			// return null.
			get { return EditorRegistrationInfo.Default.Editors[EditorTypeName]; }
		}
		/// <summary>
		/// The painter and view info come from the editor's registration.
		/// </summary>
		public virtual BaseEditPainter CreatePainter() {
			EditorClassInfo info = EditorClassInfo;
			return info != null ? info.Painter : null;
		}
		public virtual BaseEditViewInfo CreateViewInfo() {
			EditorClassInfo info = EditorClassInfo;
			return info != null ? info.CreateViewInfo(this) : null;
		}
	}
}
