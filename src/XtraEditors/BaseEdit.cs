/*
 * The constructor builds the repository item at once and links it back to the editor; the view
 * info is made once from that item and cached. EditValue changes are filtered by value equality
 * and reported through OnEditValueChanged. The editor's EditValueChanged event only forwards
 * subscriptions to the repository item, so the handlers are stored there. NotLoadedValue is a
 * single shared sentinel recognised by reference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The base of the editors. The settings live in Properties, a repository item created from the
	/// editor registry by EditorTypeName (or by the nearest registered base editor); the value
	/// lives in EditValue and every change is raised through the repository item's
	/// EditValueChanged.
	/// </summary>
	[ToolboxItem(false)]
	public class BaseEdit : BaseControl {
		protected RepositoryItem fProperties;
		protected object fEditValue, fOldEditValue;
		BaseEditViewInfo viewInfo;
		public BaseEdit() {
			// This is a virtual call from the constructor: overrides of CreateRepositoryItem and
			// EditorTypeName run before derived constructors, so derived fields are not yet set.
			CreateRepositoryItem();
		}
		protected virtual void CreateRepositoryItem() {
			EditorClassInfoCollection editors = EditorRegistrationInfo.Default.Editors;
			EditorClassInfo info = editors[EditorTypeName] ?? editors.GetEditorInfo(GetType());
			// Lookup order is the registered name, then the nearest registered type, then a plain
			// RepositoryItem when both give null.
			fProperties = info != null ? info.CreateRepositoryItem() : new RepositoryItem();
			fProperties.SetOwnerEdit(this);
		}
		[Browsable(false)]
		public virtual string EditorTypeName { get { return "BaseEdit"; } }
		protected override Size DefaultSize { get { return new Size(100, 20); } }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RepositoryItem Properties { get { return fProperties; } }
		[Browsable(false)]
		public BaseEditViewInfo ViewInfo {
			get {
				if(viewInfo == null) viewInfo = Properties.CreateViewInfo();
				return viewInfo;
			}
		}
		[Bindable(true), DefaultValue(null), DXCategory(CategoryName.Appearance)]
		public virtual object EditValue {
			get { return fEditValue; }
			set {
				// object.Equals copes with nulls and boxed values, so setting a boxed 5 over a
				// boxed 5 raises nothing and leaves fOldEditValue as it was.
				if(object.Equals(fEditValue, value)) return;
				// The old value is saved before the new one is stored, so OnEditValueChanged
				// overrides can read both.
				fOldEditValue = fEditValue;
				fEditValue = value;
				OnEditValueChanged();
			}
		}
		protected virtual void OnEditValueChanged() {
			Properties.RaiseEditValueChanged(EventArgs.Empty);
		}
		[DXCategory(CategoryName.Events)]
		public event EventHandler EditValueChanged {
			add { Properties.EditValueChanged += value; }
			remove { Properties.EditValueChanged -= value; }
		}
		internal static readonly object NotLoadedValue = new object();
		/// <summary>
		/// True for the placeholder that lazily loaded lists put in place of a value not yet loaded.
		/// </summary>
		public static bool IsNotLoadedValue(object value) {
			// Comparison is by reference: only the shared sentinel matches, never an equal or
			// copied object.
			return object.ReferenceEquals(value, NotLoadedValue);
		}
		[Browsable(false)]
		public InplaceType InplaceType { get; set; }
		[Browsable(false)]
		public virtual bool IsEditorActive {
			// Active means enabled with focus on the editor or on a control inside it, as
			// Control.ContainsFocus reports.
			get { return Enabled && EditorContainsFocus; }
		}
		[Browsable(false)]
		public virtual bool EditorContainsFocus { get { return ContainsFocus; } }
		protected internal virtual Control InnerControl { get { return null; } }
		protected internal virtual bool SuppressMouseWheel(MouseEventArgs e) { return false; }
		protected virtual object ExtractParsedValue(ConvertEditValueEventArgs e) { return e.Value; }
		public virtual void SelectAll() { }
		public virtual int CalcMinHeight() { return Height; }
		protected internal virtual void OnPropertiesChanged() {
			LayoutChanged();
		}
		#region ISizeable
		protected virtual bool SizeableIsCaptionVisible { get { return true; } }
		protected virtual Size CalcSizeableMinSize() { return Size.Empty; }
		protected virtual Size CalcSizeableMaxSize() { return Size.Empty; }
		public event EventHandler SizeableChanged;
		protected void RaiseSizeableChanged() {
			if(SizeableChanged != null) SizeableChanged(this, EventArgs.Empty);
		}
		#endregion
	}
}
