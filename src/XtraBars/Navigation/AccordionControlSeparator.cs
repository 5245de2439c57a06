/*
 * Defines a separator element for the accordion as a subclass of the regular element that keeps
 * all of its behavior but hides the members that make no sense for a divider. Each hidden member
 * just forwards to the base, so values still flow through unchanged. Only the property grid,
 * IntelliSense and designer code serialization are told to ignore these members, and for some the
 * Xtra serializer as well. The separator reports itself as disabled, and cloning copies only its
 * enabled flag, height, visibility and a link back to the source.
 */
namespace DevExpress.XtraBars.Navigation {
 using System;
 using System.Windows.Forms;
 using System.ComponentModel;
 using DevExpress.Utils;
 using System.Drawing.Design;
 using DevExpress.Utils.Drawing;
 using System.ComponentModel.Design;
 using DevExpress.Utils.Serializing;
 using DevExpress.Skins.Info;
 using DevExpress.XtraEditors.Persistent;
 using DevExpress.XtraEditors.DXErrorProvider;
 using DevExpress.Utils.Drawing.Helpers;
 using DevExpress.Utils.Paint;
 using DevExpress.XtraEditors;
 using DevExpress.XtraEditors.Registrator;
 using DevExpress.Utils.VisualEffects;
 using DevExpress.Accessibility;
 using DevExpress.Utils.Internal;
 using System.Runtime.InteropServices;
 [Designer(""), DefaultEvent("")]
 [ComVisible(true)]public class AccordionControlSeparator : AccordionControlElement {
  /// <summary>
  /// SuperTip is overridden rather than shadowed, so calls made through a base-typed reference
  /// reach this same forwarding accessor.
  /// </summary>
  [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
  public override DevExpress.Utils.SuperToolTip SuperTip {
   get { return base.SuperTip; }
   set { base.SuperTip = value; }
   }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new event EventHandler EnabledChanged {
   add { base.EnabledChanged += value; }
   remove { base.EnabledChanged -= value; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new event EventHandler StyleChanged {
   add { base.StyleChanged += value; }
   remove { base.StyleChanged -= value; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new event EventHandler Click {
   add { base.Click += value; }
   remove { base.Click -= value; }
  }
  /// <summary>
  /// Text, Style, Expanded, HeaderIndent, HeaderTemplate, HeaderVisible and ControlFooterAlignment
  /// are also marked hidden for Xtra serialization; the other hidden members drop out only of the
  /// designer and of code serialization.
  /// </summary>
  [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new string Text {
   get { return base.Text; }
   set { base.Text = value; }
  }
  [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new ElementStyle Style {
   get { return base.Style; }
   set { base.Style = value; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public override string Hint {
   get { return base.Hint; }
   set { base.Hint = value; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public override AccordionControlElementAppearances Appearance {
   get { return base.Appearance; }
  }
  [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new bool Expanded {
   get { return base.Expanded; }
   set { base.Expanded = value; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new ContextItemCollection ContextButtons {
   get { return base.ContextButtons; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new AccordionControlElementCollection Elements {
   get { return base.Elements; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new bool Enabled {
   get { return base.Enabled; }
   set { base.Enabled = value; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new Control HeaderControl {
   get { return base.HeaderControl; }
   set { base.HeaderControl = value; }
  }
  [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new int HeaderIndent {
   get { return base.HeaderIndent; }
   set { base.HeaderIndent = value; }
  }
  [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new AccordionHeaderTemplate HeaderTemplate {
   get { return base.HeaderTemplate; }
  }
  [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new bool HeaderVisible {
   get { return base.HeaderVisible; }
   set { base.HeaderVisible = value; }
  }
  [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new AccordionControlImageOptions ImageOptions { get { return base.ImageOptions; } }
  [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public new AccordionItemFooterAlignment ControlFooterAlignment {
   get { return base.ControlFooterAlignment; }
   set { base.ControlFooterAlignment = value; }
  }
  /// <summary>
  /// Reports the separator as disabled whatever the Enabled property holds.
  /// </summary>
  protected internal override bool GetEnabled() { return false; }
  /// <summary>
  /// Produces a separator rather than a plain element, so cloning a collection keeps separators as
  /// separators; only the state copied by Assign carries over.
  /// </summary>
  protected internal override AccordionControlElement Clone() {
   AccordionControlSeparator separator = new AccordionControlSeparator();
   separator.Assign(this);
   return separator;
  }
  /// <summary>
  /// Accepts any element as the source but copies only its enabled flag, height and internal
  /// visibility, and keeps the source itself in TagInternal. Text, style, children and controls are
  /// not copied here.
  /// </summary>
  protected internal override void Assign(AccordionControlElement element) {
   Enabled = element.Enabled;
   Height = element.Height;
   Visible = element.GetInternalVisible();
   TagInternal = element;
  }
 }
}
