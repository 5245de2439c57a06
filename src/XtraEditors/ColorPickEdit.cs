/*
 * Defines the color editor and its drop-down. ColorEdit stores its color in EditValue, normalized
 * through its repository item. Every edit-value change also raises ColorChanged. The popup form
 * hands content creation, sizing, key handling and the result value to a PopupColorBuilder, and it
 * hosts a three-page tab control. When the popup is open, the mouse wheel scrolls the selected
 * page's list or moves its cell selection. A static registrator adds the ColorPickEdit type to the
 * default editor registry.
 */
namespace DevExpress.XtraEditors {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using DevExpress.Utils;
	using DevExpress.XtraEditors.Drawing;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.Utils.Serializing;
	using DevExpress.XtraEditors.DXErrorProvider;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Design;
	using DevExpress.XtraEditors.Registrator;
	using DevExpress.Accessibility;
  using DevExpress.XtraEditors.Popup;
  using System.Reflection;
  using DevExpress.XtraEditors.ColorPick.Picker;
  using DevExpress.Utils.Extensions;
  using DevExpress.XtraEditors.Behaviors;
  using DevExpress.LookAndFeel;

	[ComVisible(true)]
	public static class ColorPickEditRepositoryItemRegistrator {
		/// <summary>
		/// Loads the toolbox bitmap from the embedded resource whose name is the toolbox-icon
		/// namespace plus "ColorPickEdit.bmp". It treats magenta as transparent. It then registers
		/// the editor and repository-item types together with the ColorEdit view info and painter
		/// under InternalEditorTypeName.
		/// </summary>
		public static void Register() {
			Bitmap img = DevExpress.Utils.ResourceImageHelper.CreateBitmapFromResources(
				string.Format("{0}.{1}", typeof(DevExpress.XtraEditors.ToolboxIcons.ToolboxIconsRootNS).Namespace, "ColorPickEdit.bmp"),
				Assembly.GetExecutingAssembly());
			img.MakeTransparent(Color.Magenta);
			EditorClassInfo info = new EditorClassInfo(
				InternalEditorTypeName,
				typeof(ColorPickEdit), typeof(RepositoryItemColorPickEdit),
				typeof(ColorEditViewInfo), new ColorEditPainter(),
				true, img, typeof(PopupEditAccessible));
			EditorRegistrationInfo.Default.Editors.Add(info);
		}
		/// <summary>
		/// The name is derived from the ColorPickEdit type, so it reads "ColorPickEdit", the same
		/// string that ColorPickEditBase.EditorTypeName returns.
		/// </summary>
		internal static string InternalEditorTypeName {
			get { return typeof(ColorPickEdit).Name; }
		}
	}

  [SmartTagFilter(typeof(ColorPickEditBaseFilter))]
  [ToolboxItem(false)]
  [ComVisible(true)]
  public class ColorPickEditBase : ColorEdit {
    public ColorPickEditBase() : base() { }
    /// <summary>
    /// The add and remove accessors forward to Properties. Handlers are therefore stored on the
    /// repository item, and subscribing through the editor is the same as subscribing through
    /// Properties.
    /// </summary>
    [DXCategory(CategoryName.Events), DevExpressXtraEditorsLocalizedDescription("ColorPickEditBaseTooltipShowing")]
    public event EventHandler<ColorPickEditTooltipShowingEventArgs> TooltipShowing {
      add { Properties.TooltipShowing += value; }
      remove { Properties.TooltipShowing -= value; }
    }
    [DXCategory(CategoryName.Events), DevExpressXtraEditorsLocalizedDescription("ColorPickEditBaseColorPickDialogShowing")]
    public event EventHandler<ColorPickDialogShowingEventArgs> ColorPickDialogShowing {
      add { Properties.ColorPickDialogShowing += value; }
      remove { Properties.ColorPickDialogShowing -= value; }
    }
    [DXCategory(CategoryName.Events), DevExpressXtraEditorsLocalizedDescription("ColorPickEditBaseColorPickDialogClosed")]
    public event EventHandler<ColorPickDialogClosedEventArgs> ColorPickDialogClosed {
      add { Properties.ColorPickDialogClosed += value; }
      remove { Properties.ColorPickDialogClosed -= value; }
    }
    [SmartTagSearchNestedProperties]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DevExpressXtraEditorsLocalizedDescription("ColorPickEditBaseProperties")]
    [DXCategory(CategoryName.Properties)]
    public new RepositoryItemColorPickEdit Properties { get { return base.Properties as RepositoryItemColorPickEdit; } }
    /// <summary>
    /// Closes the drop-down through the popup helper when one exists; otherwise it does nothing.
    /// </summary>
    protected internal void PostValue() {
      IPopupHelper h = ((IPopupHelperController)this).PopupHelper;
      if(h != null) h.Close();
    }


    [Browsable(false)]
    public override string EditorTypeName { get { return "ColorPickEdit"; } }
  }
  [SmartTagAction(typeof(ColorEditActions), "CustomColors", "Custom Colors", SmartTagActionType.CloseAfterExecute)]
  [Description("Displays colors in the drop-down window.")]
  [ToolboxBitmap(typeof(ToolboxIcons.ToolboxIconsRootNS), "ColorEdit")]
  [DefaultProperty("Color")]
  [DefaultBindingPropertyEx("Color")]
  [ToolboxTabName("DX.18.1: Common Controls")]
  [ComVisible(true)]
  public class ColorEdit : PopupBaseEdit {
    /// <summary>
    /// The static constructor registers the magnifier behavior source once, before the first
    /// ColorEdit is created.
    /// </summary>
    static ColorEdit() { MagnifierBehaviorSourceForColorEdit.Register(); }
    public ColorEdit() {
      // Both the current and the previous edit value start as Color.Empty, so a new editor holds
      // no color.
      this.fEditValue = this.fOldEditValue = Color.Empty;
    }
    protected internal override bool SuppressMouseWheel(MouseEventArgs e) {
      // When the popup is open on any tab other than the first, this returns false so the wheel is
      // not suppressed and OnMouseWheel can scroll that page.
      if(IsPopupOpen && ((PopupColorEditForm)PopupForm).TabControl.SelectedTabPageIndex != 0)
        return false;
      return base.SuppressMouseWheel(e);
    }
    [Browsable(false)]
    public override string EditorTypeName { get { return "ColorEdit"; } }
    [DXCategory(CategoryName.Properties)]
    [SmartTagSearchNestedProperties]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DevExpressXtraEditorsLocalizedDescription("ColorEditProperties")]
    public new RepositoryItemColorEdit Properties { get { return base.Properties as RepositoryItemColorEdit; } }
    [Bindable(false), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override string Text { get { return base.Text; } set { base.Text = value; } }
    /// <summary>
    /// EditValue is serialized when it is not a Color at all, or when it is a non-empty color.
    /// </summary>
    bool ShouldSerializeEditValue() { return !(EditValue is Color) || Color != Color.Empty; }
    [Browsable(false)]
    public override object EditValue {
      get { return base.EditValue; }
      // Every assignment is normalized by Properties.ConvertToEditValue, including assignments
      // made through the Color setter.
      set { base.EditValue = Properties.ConvertToEditValue(value); }
    }
    bool ShouldSerializeColor() { return Color != Color.Empty; }
    void ResetColor() { Color = Color.Empty; }
    [DevExpressXtraEditorsLocalizedDescription("ColorEditColor")]
    [DXCategory(CategoryName.Appearance)]
    [Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color Color {
      // The getter converts whatever EditValue holds. The setter goes through EditValue, so the
      // same conversion and change notifications apply.
      get { return Properties.ConvertToColor(EditValue); }
      set {
        EditValue = value;
      }
    }
    protected override void OnEditValueChanged() {
      base.OnEditValueChanged();
      // Raised after the base handling, so each edit-value change fires EditValueChanged and then
      // ColorChanged.
      Properties.RaiseColorChanged(EventArgs.Empty);
    }
    protected override PopupBaseForm CreatePopupForm() { return new PopupColorEditForm(this); }
    public PopupColorEditForm GetPopupEditForm() {
      return base.GetPopupEditForm() as PopupColorEditForm;
    }
    protected override object ExtractParsedValue(ConvertEditValueEventArgs e) {
      return Properties.ConvertToColor(e.Value);
    }
    protected internal override bool AllowPopupTabOut { get { return false; } }
    protected override bool CanShowPopup {
      get { 
        // The popup is refused when the custom, web and system color pages are all turned off.
        if(IsAllTabsHidden) return false;
        return base.CanShowPopup; 
      }
    }

    protected virtual bool IsAllTabsHidden {
      get { return !Properties.ShowCustomColors && !Properties.ShowWebColors && !Properties.ShowSystemColors; }
    }

    [DevExpressXtraEditorsLocalizedDescription("ColorEditColorChanged")]
    [DXCategory(CategoryName.Events)]
    public event EventHandler ColorChanged {
      add { Properties.ColorChanged += value; }
      remove { Properties.ColorChanged -= value; }
    }

    protected override void OnMouseWheel(MouseEventArgs e) {
      DXMouseEventArgs ee = DXMouseEventArgs.GetMouseArgs(e);
      try {
        base.OnMouseWheel(ee);
        if(ee.Handled || Properties.ReadOnly || !Properties.AllowMouseWheel) return;
        // Scrolls by the system's wheel line count only while the popup is open and that setting
        // is positive; otherwise it scrolls by 1. A positive delta (wheel up) negates the count.
        // For example, 3 lines with a delta of 120 gives -3.
        int lineCount = SystemInformation.MouseWheelScrollLines > 0 && IsPopupOpen ? SystemInformation.MouseWheelScrollLines : 1;
        if(e.Delta > 0) lineCount *= -1;
        PopupColorEditForm form = PopupForm as PopupColorEditForm;
        if(IsPopupOpen && form != null && form.SelectedPageControl != null) {
          ee.Handled = true;
          // A list box moves its TopIndex by the full count. A cells control moves only by the
          // sign, so -3 selects the previous single cell. The event is marked handled only when a
          // selected page control exists.
          ColorListBox lb = form.SelectedPageControl as ColorListBox;
          if(lb != null)
            lb.TopIndex += lineCount;
          else {
            ColorCellsControl cc = form.SelectedPageControl as ColorCellsControl;
            if(cc != null)
              cc.SelectedCellIndex += Math.Sign(lineCount);
          }
        }
      } finally {
        // Sync runs in finally, so it executes even if the base handler or the scrolling throws.
        ee.Sync();
      }
    }
  }
  namespace Popup {
    [ComVisible(true)]
    public class PopupColorEditForm : PopupBaseForm, IPopupColorEdit {
      private PopupColorBuilder popupColorEditBuilder;
      public PopupColorEditForm(ColorEdit ownerEdit)
        : base(ownerEdit) {
        // The builder must exist before Initialize runs, because Initialize adds the builder's
        // embedded control to the form.
        this.popupColorEditBuilder = CreatePopupColorEditBuilder();
        Initialize();
      }
      UserLookAndFeel IPopupColorEdit.LookAndFeel { get { return LookAndFeel; } }
      protected override System.Drawing.Size MinFormSize { get { return System.Drawing.Size.Empty; } }
      protected virtual void Initialize() {
        Controls.Add(PopupColorBuilder.EmbeddedControl);
      }
      protected virtual ColorEditTabControl CreateTabControl() { return new ColorEditTabControl(); }
      protected virtual ColorListBox CreateColorListBox() { return new ColorListBox(); }
      protected virtual PopupColorBuilder CreatePopupColorEditBuilder() { return new PopupColorBuilder(this); }
      public override void ShowPopupForm() {
        // The builder is notified before the base class shows the form.
        PopupColorBuilder.OnShowPopup();
        base.ShowPopupForm();
      }
      public override void HidePopupForm() {
        base.HidePopupForm();
      }
      protected override System.Drawing.Size CalcFormSizeCore() {
        return CalcFormSize(PopupColorBuilder.CalcContentSize());
      }
      public override bool AllowMouseClick(Control control, Point mousePosition) {
        if(base.AllowMouseClick(control, mousePosition)) return true;
        return AllowMouseClickInternal(control, mousePosition);
      }
      protected virtual bool AllowMouseClickInternal(Control control, Point mousePosition) {
        // While the cells control has focus locked, clicks that the base check rejects are still
        // allowed. FormContainsFocus reports focus on the same condition.
        return CellsControl.LockFocus;
      }
      public override void ProcessKeyDown(KeyEventArgs e) {
        base.ProcessKeyDown(e);
        PopupColorBuilder.ProcessKeyDown(e);
      }
      protected virtual void OnRaisePopupAllowClick(PopupAllowClickEventArgs e) {
        OwnerEdit.RaisePopupAllowClick(e);
      }
      internal Control SelectedPageControl {
        get {
          // Returns the first child control of the selected page. It returns null when there is no
          // tab control or no selected page.
          if(TabControl != null && TabControl.SelectedTabPage != null)
            return TabControl.SelectedTabPage.Controls[0];
          return null;
        }
      }
      [DXCategory(CategoryName.Focus)]
      public override bool FormContainsFocus { get { return base.FormContainsFocus || CellsControl.LockFocus; } }
      protected override Control EmbeddedControl { get { return PopupColorBuilder.EmbeddedControl; } }
      [Browsable(false)]
      public DevExpress.XtraTab.XtraTabControl TabControl { get { return PopupColorBuilder.TabControl; } }
      [DXCategory(CategoryName.Properties)]
      public new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit Properties { get { return base.Properties as RepositoryItemColorEdit; } }
      [DXCategory(CategoryName.Appearance)]
      public override object ResultValue { get { return PopupColorBuilder.ResultValue; } }
      [Browsable(false)]
      public new DevExpress.XtraEditors.ColorEdit OwnerEdit { get { return base.OwnerEdit as ColorEdit; } }
      ColorCellsControl CellsControl { get { return PopupColorBuilder.CellsControl; } }
      protected internal PopupColorBuilder PopupColorBuilder { get { return popupColorEditBuilder; } }
      bool IPopupColorEdit.IsPopupOpen { get { return OwnerEdit.IsPopupOpen; } }
      void IPopupColorEdit.ClosePopup() { OwnerEdit.ClosePopup(); }
      Color IPopupColorEdit.Color { get { return OwnerEdit.Color; } }
      object IPopupColorEdit.EditValue { get { return OwnerEdit.EditValue; } }
      /// <summary>
      /// Intentionally empty, so builder color-change notifications have no effect on this form.
      /// </summary>
      void IPopupColorEdit.OnColorChanged() { }
      ColorEditTabControlBase IPopupColorEdit.CreateTabControl() { return CreateTabControl(); }
      ColorListBox IPopupColorEdit.CreateColorListBox() { return CreateColorListBox(); }

      public class ColorEditTabControl : ColorEditTabControlBase {
        public ColorEditTabControl() : base() { }
      }
    }



    [ToolboxItem(false), ComVisible(true)]
    public class ColorEditTabControlBase : DevExpress.XtraTab.XtraTabControl {
      public ColorEditTabControlBase() : base() {
        // TabStop is false and AllowTabFocus returns false, so the tab strip does not take
        // keyboard focus.
        this.TabStop = false;
        // Page creation sits inside an update block. The finally ensures CancelUpdate releases the
        // block even if CreatePages throws.
        this.BeginUpdate();
        try {
          this.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
          CreatePages();
        }
        finally { this.CancelUpdate(); }
      }

      protected virtual void CreatePages() {
        // Adds three pages with no text and no controls.
        TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { 
          new DevExpress.XtraTab.XtraTabPage(), 
          new DevExpress.XtraTab.XtraTabPage(), 
          new DevExpress.XtraTab.XtraTabPage() });
     }
      protected internal virtual void ProcessTabKey(KeyEventArgs tabArgs) {
        // Adds the Control modifier to the incoming keys, turning Tab into Ctrl+Tab, and passes
        // the result to the tab control's own OnKeyDown.
        OnKeyDown(new KeyEventArgs(tabArgs.KeyData | Keys.Control));
      }
      protected internal virtual void SelectPageByCaption(string caption) {
        // Selects the first page whose text matches exactly. If no page matches, the selection is
        // left unchanged.
        for(int i = 0; i < TabPages.Count; i++) {
          if(TabPages[i].Text == caption) {
            SelectedTabPage = TabPages[i];
            break;
          }
        }
      }
      protected internal virtual void InitShowTabHeader() {
        // The header is shown only when more than one page is visible; with a single page it is
        // hidden.
        if(ViewInfo.VisiblePagesCount > 1)
          ShowTabHeader = DefaultBoolean.True;
        else
          ShowTabHeader = DefaultBoolean.False;
      }
      protected internal override bool AllowTabFocus { get { return false; } }
    }

  }
}
