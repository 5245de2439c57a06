/*
 * A control that owns the top-level accordion elements and a view info describing them. The
 * constructor sets defaults (single-element expanding, default horizontal resizing) and builds the
 * view info after the element collection. When told that an element collection changed, the
 * control marks its view info dirty, and the view info rebuilds its element infos from Elements on
 * the next read.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using EditorsAnimationType = DevExpress.XtraEditors.AnimationType;

namespace DevExpress.XtraBars.Navigation {
	public enum ExpandElementMode { Single, Multiple, SingleItem }
	public enum ElementStyle { Group, Item }
	public enum AccordionElementState { Collapsed, Expanded }
	public enum AccordionControlViewType { Standard, HamburgerMenu }
	public enum AccordionControlState { Normal, Minimized }
	public interface IElementCollectionContainer {
		void OnElementCollectionChanged();
	}
	public class AccordionOptionsMinimizing {
		public AccordionControlState State { get; set; }
	}
	public class AccordionControl : Control, IElementCollectionContainer {
		AccordionControlElementCollection elements;
		/// <summary>
		/// Nesting depth of BeginUpdate calls; IsUpdate is true while it is above zero.
		/// </summary>
		int lockUpdate;
		public AccordionControl() {
			elements = new AccordionControlElementCollection(this);
			ExpandElementMode = ExpandElementMode.Single;
			AllowHorizontalResizing = DefaultBoolean.Default;
			OptionsMinimizing = new AccordionOptionsMinimizing();
			ControlInfo = new AccordionControlViewInfo(this);
		}
		public AccordionControlElementCollection Elements { get { return elements; } }
		public ExpandElementMode ExpandElementMode { get; set; }
		public ExpandElementMode GetExpandElementMode() { return ExpandElementMode; }
		public EditorsAnimationType AnimationType { get; set; }
		public EditorsAnimationType GetAnimationType() { return AnimationType; }
		public AccordionControlViewType ViewType { get; set; }
		public AccordionOptionsMinimizing OptionsMinimizing { get; private set; }
		public DefaultBoolean AllowHorizontalResizing { get; set; }
		public bool DirectCompositionEnabled { get; set; }
		public AccordionControlViewInfo ControlInfo { get; private set; }
		public bool IsDesignMode { get { return DesignMode; } }
		public bool IsUpdate { get { return lockUpdate > 0; } }
		/// <summary>
		/// Each BeginUpdate needs a matching EndUpdate; EndUpdate only decrements and triggers no
		/// refresh.
		/// </summary>
		public void BeginUpdate() { lockUpdate++; }
		public void EndUpdate() { lockUpdate--; }
		public int GetSplitterWidth() { return 0; }
		/// <summary>
		/// Only discards the cached element infos; the rebuild waits for the next read.
		/// </summary>
		void IElementCollectionContainer.OnElementCollectionChanged() { ControlInfo.SetDirty(); }
	}
	public static class AccordionControlHelper {
		/// <summary>
		/// Visits the elements depth first, each before its children. With visibleOnly, hidden
		/// elements and their children are skipped.
		/// </summary>
		public static void ForEachElement(Action<AccordionControlElement> action, AccordionControlElementCollection elements, bool visibleOnly = true) {
			// Every element's child collection is created in its constructor, so the recursion
			// never meets a null collection and stops at elements without children.
			foreach(AccordionControlElement elem in elements) {
				if(visibleOnly && !elem.Visible) continue;
				action(elem);
				ForEachElement(action, elem.Elements, visibleOnly);
			}
		}
	}
}
