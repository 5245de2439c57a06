/*
 * Defines a tab page that draws with its own skin painter and view info, stores plain and rich
 * tooltip content, and passes layout requests to the control that hosts it. Layout changes go to
 * the owner only when it implements ITabPane. Text changes go to the owner only when it is a
 * TabPane. With any other owner nothing is laid out. The explicit INavigationPageBase members let
 * a host read the tooltips and set the page's Parent and Bounds.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Serializing;
using System.Security.Permissions;
using DevExpress.Utils;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Navigation {
	[ComVisible(true), Docking(DockingBehavior.Never)]
	[SmartTagSupport(typeof(NavigationPageBounds), SmartTagSupportAttribute.SmartTagCreationMode.Auto), SmartTagFilter(typeof(NavigationPageFilter))]
	[Designer("DevExpress.XtraBars.Design.NavigationPageDesigner, DevExpress.XtraBars.v18.1.Design")]
	public class TabNavigationPage : NavigationPageBase, INavigationPageBase {
		string toolTipCore;
		DevExpress.Utils.SuperToolTip superTipCore;
		public TabNavigationPage()
			: base() {
			// Start values match the DefaultValue attributes ("" and null), so the designer does
			// not serialize untouched tooltips.
			this.toolTipCore = string.Empty;
			this.superTipCore = null;
		}
		/// <summary>
		/// Default property values are resolved through the parent's properties.
		/// </summary>
		protected override IBaseNavigationPageDefaultProperties CreateDefaultProperties(IBaseNavigationPageProperties parentProperties) {
			return new BaseNavigationPageDefaultProperties(parentProperties);
		}
		#region Visual Layer
		protected override ObjectPainter CreatePainter() {
			// The painter follows the page's LookAndFeel.
			return new TabNavigationPageSkinPainer(LookAndFeel);
		}
		protected override NavigationPageViewInfo CreateViewInfo() {
			return new TabPageViewInfo(this);
		}
		#endregion
		[DefaultValue(ItemShowMode.Default), Category("Appearance")]
		public ItemShowMode ItemShowMode {
			// The value is stored in Properties.ShowMode rather than in a field of the page.
			get { return Properties.ShowMode; }
			set { Properties.ShowMode = value; }
		}
		protected internal override void LayoutChanged(bool updateOwner = true) {
			// updateOwner is ignored and the page does no layout of its own: all work goes to an
			// ITabPane owner, and with any other owner the call does nothing.
			ITabPane pane = Owner as ITabPane;
			if(pane != null) pane.LayoutChanged();
		}
		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			// The base text handling runs first. Only a TabPane owner is then laid out again.
			if((Owner != null) && (Owner is TabPane)) (Owner as TabPane).LayoutChanged();
		}
		#region ToolTip
		[DefaultValue(""),
#pragma warning disable 1591
		DevExpressXtraBarsLocalizedDescription("TabNavigationPageToolTip"),
		Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)),
		Category("ToolTip")]
		public virtual string ToolTip {
			get { return toolTipCore; }
			// Setting the value raises no notification and no layout. Hosts read the stored text
			// through INavigationPageBase.ToolTip.
			set { toolTipCore = value; }
#pragma warning restore 1591
		}
		[DefaultValue(null),
#pragma warning disable 1591
		DevExpressXtraBarsLocalizedDescription("TabNavigationPageSuperTip"),
#pragma warning disable 1584, 1711, 1572, 1581, 1580
		Editor("DevExpress.XtraEditors.Design.ToolTipContainerUITypeEditor, DevExpress.XtraEditors.v18.1.Design", typeof(System.Drawing.Design.UITypeEditor)),
		Category("ToolTip")]
		public virtual DevExpress.Utils.SuperToolTip SuperTip {
			get { return superTipCore; }
			set { superTipCore = value; }
#pragma warning restore 1711
#pragma warning restore 1580
#pragma warning restore 1581
#pragma warning restore 1572
#pragma warning restore 1584
#pragma warning restore 1591
		}
		#endregion
		string INavigationPageBase.ToolTip { get { return ToolTip; } }
		DevExpress.Utils.SuperToolTip INavigationPageBase.SuperTip { get { return SuperTip; } }
		Control INavigationPageBase.Parent { get { return base.Parent; } set { base.Parent = value; } }
		/// <summary>
		/// Bounds is write-only through the interface, so the host can place the page but cannot
		/// read its bounds through this member.
		/// </summary>
		Rectangle INavigationPageBase.Bounds { set { base.Bounds = value; } }
	}
}
