/*
 * Hosts a filter template container inside an editor, defines the editor's repository item and
 * painter, and holds option classes for date-range and lookup filter editors. The editor creates
 * its template container lazily, and only once a window handle exists; it then passes EditValue,
 * when that is an ICustomUIFilters, to the container. Values set before the handle exists are
 * applied in OnHandleCreated. Minimum and maximum sizes come from the template container when it
 * implements IXtraResizableControl. The repository item keeps FiltersType and a map of services
 * keyed by type, which the editor's container receives through the Properties object.
 */
namespace DevExpress.XtraEditors.Filtering {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Registrator;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.XtraEditors.Drawing;
	using DevExpress.XtraEditors.Filtering.Repository;
	using DevExpress.LookAndFeel;
	using System.Collections.Generic;
	using DevExpress.Utils.Design;
	using DevExpress.Utils.Filtering.Internal;

	[ToolboxItem(false), System.Runtime.InteropServices.ComVisible(true)]
	public class CustomUIFiltersContainerEdit : BaseEdit {
		ICustomUIFilterTemplateProvider templateProviderCore;
		ICustomUIFiltersTemplateSelectorContainerProvider templateSelectorContainerProviderCore;
		/// <summary>
		/// Stays null until the handle is created and UIFiltersContainer is read, so Dispose and
		/// the sizing code must allow for null.
		/// </summary>
		CustomUIFiltersTemplateContainer uiFiltersContainerCore;
		public CustomUIFiltersContainerEdit() : base() {
		}
		/// <summary>
		/// Disposes the container before the base editor; if the handle was never created, there is
		/// no container to dispose.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(uiFiltersContainerCore != null) {
				((IDisposable)uiFiltersContainerCore).Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Linking the owner lets the repository item's OwnerEdit and its look-and-feel resolve to
		/// this editor.
		/// </summary>
		protected override void CreateRepositoryItem() {
			fProperties = new RepositoryItemCustomUIFiltersContainerEdit();
			this.Properties.SetOwnerEdit(this);
		}
		public override string EditorTypeName { get { return "CustomUIFiltersContainerEdit"; } }
		[DXCategory("Properties"), SmartTagSearchNestedProperties, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCustomUIFiltersContainerEdit Properties {
			get { return base.Properties as RepositoryItemCustomUIFiltersContainerEdit; }
		}
		[DXCategory("Properties"), DefaultValue(null), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ICustomUIFilterTemplateProvider TemplateProvider {
			get { return templateProviderCore; }
			set { templateProviderCore = value; }
		}
		[Browsable(false), DXCategory("Properties"), DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ICustomUIFiltersTemplateSelectorContainerProvider TemplateSelectorContainerProvider {
			get { return templateSelectorContainerProviderCore; }
			set { templateSelectorContainerProviderCore = value; }
		}
		/// <summary>
		/// The container is built from Properties, so it sees FiltersType and any services
		/// registered on the repository item.
		/// </summary>
		protected virtual CustomUIFiltersTemplateContainer CreateUIFiltersContainer() {
			return new CustomUIFiltersTemplateContainer(this.Properties);
		}
		/// <summary>
		/// Before the handle exists this returns null and creates nothing, so the container is
		/// never built for a control that has no window.
		/// </summary>
		protected CustomUIFiltersTemplateContainer UIFiltersContainer {
			get {
				if(uiFiltersContainerCore == null && IsHandleCreated) {
					uiFiltersContainerCore = CreateUIFiltersContainer();
				}
				return uiFiltersContainerCore;
			}
		}
		/// <summary>
		/// Pushes a value that was set before the handle existed, because OnEditValueChanged skips
		/// the update until then.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			if(this.EditValue is ICustomUIFilters) {
				UIFiltersContainer.CustomUIFilters = this.EditValue as ICustomUIFilters;
			}
		}
		/// <summary>
		/// The "as" cast turns a value that is not a filter set into null, which clears the
		/// container's filters rather than leaving the old ones.
		/// </summary>
		protected override void OnEditValueChanged() {
			base.OnEditValueChanged();
			if(IsHandleCreated) {
				UIFiltersContainer.CustomUIFilters = this.EditValue as ICustomUIFilters;
			}
		}
		[Browsable(false)]
		public override bool IsEditorActive {
			// Active means enabled and either this control or one of its descendants is the
			// container's active control; with no container control it falls back to
			// EditorContainsFocus.
			get {
				if(!Enabled) return false;
				IContainerControl container = GetContainerControl();
				if(container == null) return EditorContainsFocus;
				return container.ActiveControl == this || Contains(container.ActiveControl);
			}
		}
		protected internal override Control InnerControl {
			get {
				return UIFiltersContainer.TemplateContainer;
			}
		}
		/// <summary>
		/// Moves focus into the template container when this editor took focus but the inner
		/// control did not.
		/// </summary>
		protected override void OnGotFocus(EventArgs e) {
			base.OnGotFocus(e);
			Control innerControl = UIFiltersContainer.TemplateContainer;
			if(innerControl != null && ContainsFocus && !innerControl.ContainsFocus) {
				innerControl.Focus();
			}
		}
		internal System.Drawing.Size GetTemplateSize() {
			return GetTemplateMinSize();
		}
		#region ISizeable realization
		protected override bool SizeableIsCaptionVisible { get { return false; } }
		protected override System.Drawing.Size CalcSizeableMinSize() {
			return GetTemplateMinSize();
		}
		protected override System.Drawing.Size CalcSizeableMaxSize() {
			return GetTemplateMaxSize();
		}
		/// <summary>
		/// Returns Size.Empty when there is no container or its template cannot report sizes;
		/// MaxSize below follows the same rule.
		/// </summary>
		System.Drawing.Size GetTemplateMinSize() {
			if(UIFiltersContainer == null || !(UIFiltersContainer.TemplateContainer is DevExpress.Utils.Controls.IXtraResizableControl)) {
				return System.Drawing.Size.Empty;
			}
			return ((DevExpress.Utils.Controls.IXtraResizableControl)UIFiltersContainer.TemplateContainer).MinSize;
		}
		System.Drawing.Size GetTemplateMaxSize() {
			if(UIFiltersContainer == null || !(UIFiltersContainer.TemplateContainer is DevExpress.Utils.Controls.IXtraResizableControl)) {
				return System.Drawing.Size.Empty;
			}
			return ((DevExpress.Utils.Controls.IXtraResizableControl)UIFiltersContainer.TemplateContainer).MaxSize;
		}
		/// <summary>
		/// Raises the sizing notification first, then recalculates layout with the new limits.
		/// </summary>
		internal void SizeableChanged() {
			RaiseSizeableChanged();
			LayoutChanged();
		}
		#endregion
	}
}
namespace DevExpress.XtraEditors.Filtering.Repository {
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Drawing;
	using DevExpress.Accessibility;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Drawing;
	using DevExpress.XtraEditors.Registrator;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.Utils.Filtering.Internal;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing.Design;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraEditors.Controls.Handlers;


	/// <summary>
	/// Stores FiltersType and services keyed by type; the static constructor registers the editor
	/// under the name "CustomUIFiltersContainerEdit".
	/// </summary>
	[ToolboxItem(false), System.Runtime.InteropServices.ComVisible(true)]
	public class RepositoryItemCustomUIFiltersContainerEdit : RepositoryItem, ICustomUIFiltersProperties, ICustomUIFiltersPropertiesEx, IServiceProvider {
		/// <summary>
		/// Keys are the generic type argument passed to Register, not the runtime type of the
		/// service object.
		/// </summary>
		readonly IDictionary<Type, object> services = new Dictionary<Type, object>();
		static RepositoryItemCustomUIFiltersContainerEdit() { RegisterCustomUIFiltersContainerEdit(); }
		internal static void RegisterCustomUIFiltersContainerEdit() {
			// Binds the editor name to the edit class, this repository item, its view info, a
			// shared painter instance and the accessibility type.
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CustomUIFiltersContainerEdit", typeof(CustomUIFiltersContainerEdit), typeof(RepositoryItemCustomUIFiltersContainerEdit), typeof(RepositoryItemCustomUIFiltersContainerEditViewInfo), new RepositoryItemCustomUIFiltersContainerEditPainter(), true, null, typeof(BaseEditAccessible)));
		}
		public RepositoryItemCustomUIFiltersContainerEdit() : base() {
			// Matches the DefaultValue(NoBorder) declared on BorderStyle, so a new item does not
			// serialize its border.
			fBorderStyle = BorderStyles.NoBorder;
		}
		public RepositoryItemCustomUIFiltersContainerEdit(CustomUIFiltersType filtersType) : this() {
			this.FiltersType = filtersType;
		}
		/// <summary>
		/// Only forgets the registered services; it does not dispose them.
		/// </summary>
		protected override void Dispose(bool disposing) {
			this.services.Clear();
			base.Dispose(disposing);
		}
		#region Properties
		[DefaultValue(null), Category("Data")]
		public CustomUIFiltersType? FiltersType { get; set; }
		#endregion
		void ICustomUIFiltersProperties.Assign(ICustomUIFiltersProperties properties) {
			this.FiltersType = properties.FiltersType;
		}
		/// <summary>
		/// Copies FiltersType and only the IDisplayTemplatesService from the source; other services
		/// in the source stay behind. Because dts is typed as IDisplayTemplatesService, Register
		/// stores it under that interface type.
		/// </summary>
		public override void Assign(RepositoryItem item) {
			ICustomUIFiltersProperties propertiesUIFilters = item as ICustomUIFiltersProperties;
			if (propertiesUIFilters != null) {
				((ICustomUIFiltersProperties)this).Assign(propertiesUIFilters);
			}
			ICustomUIFiltersPropertiesEx propertiesUIFiltersEx = item as ICustomUIFiltersPropertiesEx;
			if (propertiesUIFiltersEx != null) {
				IDisplayTemplatesService dts = propertiesUIFiltersEx.GetService(typeof(IDisplayTemplatesService)) as IDisplayTemplatesService;
				if (dts != null) {
					((ICustomUIFiltersPropertiesEx)this).Register(dts);
				}
			}
			// Writes the field directly, taking the source's border style before base.Assign runs.
			if(item != null)
				fBorderStyle = item.BorderStyle;
			base.Assign(item);
		}
		[DXCategory("Appearance"), DefaultValue(BorderStyles.NoBorder)]
		public override BorderStyles BorderStyle {
			get { return base.BorderStyle; }
			set { base.BorderStyle = value; }
		}
		/// <summary>
		/// Ties this item's look-and-feel to the owning editor's container.
		/// </summary>
		protected sealed override UserLookAndFeel CreateOwnerEditLookAndFeel() {
			return new DevExpress.LookAndFeel.Helpers.ContainerUserLookAndFeel(this.OwnerEdit);
		}
		#region ICustomUIFiltersPropertiesEx Members
		/// <summary>
		/// Adds or replaces the entry. For example, calling
		/// Register&lt;IDisplayTemplatesService&gt;(a) and then
		/// Register&lt;IDisplayTemplatesService&gt;(b) leaves b, with no exception for the
		/// duplicate key.
		/// </summary>
		void ICustomUIFiltersPropertiesEx.Register<TService>(TService service) {
			Type type = typeof(TService);
			if(!services.ContainsKey(type)) {
				services.Add(type, service);
				return;
			}
			services[type] = service;
		}
		#endregion
		#region IServiceProvider Members
		object IServiceProvider.GetService(Type serviceType) {
			object service;
			// A null type yields null here instead of reaching TryGetValue, which would throw on a
			// null key.
			return (serviceType != null && services.TryGetValue(serviceType, out service)) ? service : null;
		}
		#endregion
		public override string EditorTypeName { get { return "CustomUIFiltersContainerEdit"; } }
		protected CustomUIFiltersContainerEdit OwnerEdit {
			// Null when the owner is not a CustomUIFiltersContainerEdit.
			get { return base.OwnerEdit as CustomUIFiltersContainerEdit; }
		}
	}
	[System.Runtime.InteropServices.ComVisible(true)]
	public class RepositoryItemCustomUIFiltersContainerEditPainter : BaseEditPainter {
		public RepositoryItemCustomUIFiltersContainerEditPainter() : base() { }
	}
}
namespace DevExpress.XtraEditors.Filtering {
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.Utils.Controls;
	using DevExpress.Utils;
	using System.ComponentModel;


	/// <summary>
	/// Options for a date-range filter editor, saved only when they differ from their defaults.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public class DateTimeRangeUIEditorOptions : BaseOptions {
		int itemCount;
		[DefaultValue(0), Description("")]
		public int ItemCount {
			get { return itemCount; }
			// A negative value is ignored and the old value is kept: after setting 5 and then -1,
			// ItemCount is still 5.
			set {
				if(value < 0)
					return;
				itemCount = value;
			}
		}
		[Description(""), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean ShowSearchControl {
			get { return showSearchControl; }
			set { showSearchControl = value; }
		}
		DefaultBoolean showSearchControl = DefaultBoolean.Default;
		/// <summary>
		/// Copies the fields only when the source is the same options type; otherwise only the base
		/// state is copied.
		/// </summary>
		public override void Assign(BaseOptions options) {
			base.Assign(options);
			var rOptions = options as DateTimeRangeUIEditorOptions;
			if(rOptions != null) {
				itemCount = rOptions.ItemCount;
				showSearchControl = rOptions.showSearchControl;
			}
		}
		/// <summary>
		/// Any non-default field forces serialization: for example, ItemCount 3 with the default
		/// ShowSearchControl still returns true.
		/// </summary>
		protected internal override bool ShouldSerialize(System.ComponentModel.IComponent owner) {
			return base.ShouldSerialize(owner) || showSearchControl != DefaultBoolean.Default || itemCount != 0;
		}
		/// <summary>
		/// Restores the same values the DefaultValue attributes declare, so a reset object no
		/// longer serializes on its own account.
		/// </summary>
		public override void Reset() {
			base.Reset();
			this.showSearchControl = DefaultBoolean.Default;
			this.itemCount = 0;
		}
	}
	/// <summary>
	/// Options for a lookup filter editor; like the date-range options, but with a LightView flag
	/// as well.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public class LookupUIEditorOptions : BaseOptions {
		int itemCount;
		[DefaultValue(0), Description("")]
		public int ItemCount {
			get { return itemCount; }
			set {
				if(value < 0)
					return;
				itemCount = value;
			}
		}
		[Description(""), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean ShowSearchControl {
			get { return showSearchControl; }
			set { showSearchControl = value; }
		}
		[Description(""), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean LightView {
			get { return lightView; }
			set { lightView = value; }
		}
		DefaultBoolean showSearchControl = DefaultBoolean.Default;
		DefaultBoolean lightView = DefaultBoolean.Default;
		/// <summary>
		/// Copies the fields directly, so a source's ItemCount needs no validation again; a source
		/// of another type copies only base state.
		/// </summary>
		public override void Assign(BaseOptions options) {
			base.Assign(options);
			LookupUIEditorOptions editOptions = options as LookupUIEditorOptions;
			if(editOptions != null) {
				this.itemCount = editOptions.itemCount;
				this.showSearchControl = editOptions.showSearchControl;
				this.lightView = editOptions.lightView;
			}
		}
		/// <summary>
		/// LightView joins the check, so a lookup set only to light view is still saved.
		/// </summary>
		protected internal override bool ShouldSerialize(System.ComponentModel.IComponent owner) {
			return base.ShouldSerialize(owner) || showSearchControl != DefaultBoolean.Default || itemCount != 0 || lightView != DefaultBoolean.Default;
		}
		public override void Reset() {
			base.Reset();
			this.showSearchControl = DefaultBoolean.Default;
			this.itemCount = 0;
			this.lightView = DefaultBoolean.Default;
		}
	}
}
