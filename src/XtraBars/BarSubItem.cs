/*
 * Defines a submenu item that holds links to other bar items and adds options for hiding itself
 * when empty, drawing its open arrow and drawing its popup menu. InplaceVisible reports whether
 * the item shows, by combining design mode, HideWhenEmpty and a scan of the child links. The
 * HideWhenEmpty and AllowDrawArrow setters call OnItemChanged only when the value actually
 * changes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
namespace DevExpress.XtraBars {
	[ToolboxItem(false), Designer("DevExpress.XtraBars.Design.BarSubItemDesigner, DevExpress.XtraBars.v18.1.Design", typeof(IDesigner)), DesignTimeVisible(false)]
	[ComVisible(true)]
	public class BarSubItem : BarLinkContainerItem {
		bool hideWhenEmpty;
		DefaultBoolean allowDrawArrrow = DefaultBoolean.Default;
		/// <summary>
		/// Unlike the public constructors, this one does not set AutoFillEditorWidth, so it stays
		/// false here.
		/// </summary>
		internal BarSubItem(BarManager barManager, bool privateItem) {
			fIsPrivateItem = privateItem;
			Manager = barManager;
			DrawMenuSideStrip = DefaultBoolean.Default;
			DrawMenuRightIndent = DefaultBoolean.Default;
		}
		public BarSubItem() {
			AutoFillEditorWidth = true;
			DrawMenuSideStrip = DefaultBoolean.Default;
			DrawMenuRightIndent = DefaultBoolean.Default;
		}
		public BarSubItem(BarManager manager, string caption) : this(manager, caption, (BarItem[])null) { }
		public BarSubItem(BarManager manager, string caption, BarItem[] items) : this(manager, caption, -1, items) { }
		public BarSubItem(BarManager manager, string caption, int imageIndex) : this(manager, caption, imageIndex, null) { }
		/// <summary>
		/// A null items array adds nothing, and the overloads without an image index pass -1.
		/// </summary>
		public BarSubItem(BarManager manager, string caption, int imageIndex, BarItem[] items) {
			Caption = caption;
			ImageIndex = imageIndex;
			if(items != null)
				AddItems(items);
			Manager = manager;
			AutoFillEditorWidth = true;
			DrawMenuSideStrip = DefaultBoolean.Default;
			DrawMenuRightIndent = DefaultBoolean.Default;
		}
		[DevExpressXtraBarsLocalizedDescription("BarSubItemDrawMenuSideStrip"), DXCategory("Appearance"), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean DrawMenuSideStrip { get; set; }
		[DefaultValue(0), DXCategory("Layout"), DevExpressXtraBarsLocalizedDescription("BarSubItemPopupMinWidth")]
		public int PopupMinWidth { get; set; }
		[Category("Behavior"), DefaultValue(false), DevExpressXtraBarsLocalizedDescription("BarSubItemHideWhenEmpty")]
		public bool HideWhenEmpty {
			get { return hideWhenEmpty; }
			set {
				// Returning early on an unchanged value keeps OnItemChanged from firing
				// needlessly.
				if(HideWhenEmpty == value) return;
				hideWhenEmpty = value;
				OnItemChanged();
			}
		}
		protected internal bool InplaceVisible {
			get {
				// In design mode, or with HideWhenEmpty off, the item always counts as visible
				// whatever its links are.
				if(DesignMode || !HideWhenEmpty) return true;
				if(CheckVisibleItems()) return true;
				return false;
			}
		}
		/// <summary>
		/// Returns true at the first link that can be visible and is either not a container or is a
		/// container with visible items. An empty ItemLinks, or one holding only hidden links and
		/// empty containers, yields false.
		/// </summary>
		bool CheckVisibleItems() {
			foreach(BarItemLink link in ItemLinks) {
				if(link.CanVisible) {
					BarCustomContainerItemLink containerLink = link as BarCustomContainerItemLink;
					if(containerLink != null) {
						BarItemLinkCollection links = containerLink.VisibleLinks as BarItemLinkCollection;
						if(!links.HasVisibleItems) continue;
					}
					return true;
				}
			}
			return false;
		}
		[DefaultValue(DefaultBoolean.Default), Category("Behavior"), DevExpressXtraBarsLocalizedDescription("BarSubItemAllowDrawArrow")]
		public DefaultBoolean AllowDrawArrow {
			get { return allowDrawArrrow; }
			set {
				if (AllowDrawArrow == value)
					return;
				allowDrawArrrow = value;
				OnItemChanged();
			}
		}
		internal virtual bool IsNeedOpenArrow {
			get {
				// Only DefaultBoolean.False suppresses the arrow, so Default behaves like True.
				if(AllowDrawArrow == DefaultBoolean.Default || AllowDrawArrow == DefaultBoolean.True)
					return true;
				return false;
			}
		}
		[DevExpressXtraBarsLocalizedDescription("BarSubItemAutoFillEditorWidth"), DefaultValue(true), DXCategory("Layout")]
		public bool AutoFillEditorWidth { get; set; }
		[DevExpressXtraBarsLocalizedDescription("BarSubItemDrawMenuRightIndent"), DefaultValue(DefaultBoolean.Default), DXCategory("Appearance")]
		public DefaultBoolean DrawMenuRightIndent { get; set; }
	}
}
