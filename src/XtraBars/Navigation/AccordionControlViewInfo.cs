/*
 * Mirrors the accordion element tree as a tree of view infos and answers questions about it. The
 * control's view info builds one info per top-level element on first read and discards the list on
 * SetDirty. Each group info builds its children's infos in its constructor, choosing the type from
 * each child's Style. The helper finds infos with a depth-first search, and expand changes reach
 * the animator through OnElementExpandedChanged. Expanded state is read live from the elements,
 * while the tree's shape and info types stay fixed until the next SetDirty.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation {
	public class AccordionControlViewInfo {
		List<AccordionGroupViewInfo> elementsInfo;
		readonly AccordionControlElementAnimator animator;
		public AccordionControlViewInfo(AccordionControl control) {
			AccordionControl = control;
			Helper = new AccordionViewInfoHelper();
			animator = new AccordionControlElementAnimator(this);
		}
		public AccordionControl AccordionControl { get; private set; }
		public AccordionViewInfoHelper Helper { get; private set; }
		/// <summary>
		/// One info per root element, built from the control's elements on first use after a change.
		/// </summary>
		public List<AccordionGroupViewInfo> ElementsInfo {
			get {
				if(elementsInfo == null) {
					elementsInfo = new List<AccordionGroupViewInfo>();
					// Every top-level element gets a group info, whatever its Style; hidden
					// elements get infos too.
					foreach(AccordionControlElement element in AccordionControl.Elements)
						elementsInfo.Add(new AccordionGroupViewInfo(element, this));
				}
				return elementsInfo;
			}
		}
		public void SetDirty() { elementsInfo = null; }
		/// <summary>
		/// The animator expands or collapses the element. An element not in the infos yet (its
		/// collection adjusts it while adding it) only updates its content container.
		/// </summary>
		public void OnElementExpandedChanged(AccordionControlElement element) {
			// Reading ElementsInfo here may rebuild the whole tree if it was marked dirty.
			AccordionElementBaseViewInfo info = Helper.GetElementInfo(element, ElementsInfo);
			if(info != null) animator.Process(info, true);
			else element.CheckContentContainerVisible();
		}
		public Rectangle ContentRect { get; set; }
		public bool ForceExpanding { get; set; }
		public bool IsInAnimation { get; set; }
		public int AnimationAddedTop { get; set; }
		public AccordionElementBaseViewInfo CollapsingElement { get; set; }
		public UserLookAndFeel LookAndFeel { get; set; }
		public void HideControls(bool hide) { }
		public Color GetBackColor() { return Color.Empty; }
		public Color GetItemDefaultForeColor() { return Color.Empty; }
		public Color GetAcrylicBorderColor() { return Color.Empty; }
	}
	public class AccordionElementBaseViewInfo {
		AppearanceObject paintAppearance;
		public AccordionElementBaseViewInfo(AccordionControlElement element, AccordionControlViewInfo controlInfo) {
			Element = element;
			ControlInfo = controlInfo;
		}
		public AccordionControlElement Element { get; private set; }
		public AccordionControlViewInfo ControlInfo { get; private set; }
		public bool Expanded { get { return Element.Expanded; } }
		/// <summary>
		/// Zero when the element has no content container.
		/// </summary>
		public int ContentContainerHeight { get { return Element.ContentContainer != null ? Element.ContentContainer.Height : 0; } }
		public AppearanceObject PaintAppearance {
			get {
				if(paintAppearance == null) paintAppearance = new AppearanceObject();
				return paintAppearance;
			}
		}
		/// <summary>
		/// The next read of PaintAppearance creates a fresh, unset appearance.
		/// </summary>
		public void ClearPaintAppearance() { paintAppearance = null; }
		public int StartAnimationOffset { get; private set; }
		/// <summary>
		/// Captures the control's AnimationAddedTop at the moment of the call; later changes to it
		/// do not carry over.
		/// </summary>
		public void SaveStartAnimationOffset() { StartAnimationOffset = ControlInfo.AnimationAddedTop; }
		public virtual void OnAnimationComplete(bool expanding) {
			// The container follows Expanded as it is now, whichever way the animation ran.
			Element.CheckContentContainerVisible();
		}
	}
	public class AccordionItemViewInfo : AccordionElementBaseViewInfo {
		public AccordionItemViewInfo(AccordionControlElement element, AccordionControlViewInfo controlInfo) : base(element, controlInfo) { }
	}
	public class AccordionGroupViewInfo : AccordionElementBaseViewInfo {
		List<AccordionElementBaseViewInfo> elementsInfo = new List<AccordionElementBaseViewInfo>();
		public AccordionGroupViewInfo(AccordionControlElement element, AccordionControlViewInfo controlInfo) : base(element, controlInfo) {
			foreach(AccordionControlElement child in element.Elements) {
				// Styles are read once here, so after a Style change the old info type stays until
				// the tree is rebuilt.
				if(child.Style == ElementStyle.Group) elementsInfo.Add(new AccordionGroupViewInfo(child, controlInfo));
				else elementsInfo.Add(new AccordionItemViewInfo(child, controlInfo));
			}
		}
		public List<AccordionElementBaseViewInfo> ElementsInfo { get { return elementsInfo; } }
		/// <summary>
		/// The heights of the children and their content, with expanded child groups counted whole.
		/// </summary>
		public int CalcGroupExpandedHeight() {
			int height = 0;
			foreach(AccordionElementBaseViewInfo info in elementsInfo) {
				// The group's own height is not included, visibility is ignored, and a collapsed
				// child group adds only its own height and container. For example, an item of
				// Height 30 with a 100-pixel container, plus an expanded child group of Height 30
				// holding one item of Height 20, gives 130 + 30 + 20 = 180.
				height += info.Element.Height + info.ContentContainerHeight;
				AccordionGroupViewInfo group = info as AccordionGroupViewInfo;
				if(group != null && info.Expanded) height += group.CalcGroupExpandedHeight();
			}
			return height;
		}
	}
	public class AccordionViewInfoHelper {
		/// <summary>
		/// The first expanded element, in tree order, that is neither the element nor one of its parents.
		/// </summary>
		public AccordionElementBaseViewInfo GetNonParentExpandedElement(AccordionControlElement element, List<AccordionGroupViewInfo> elementsInfo) {
			// For example, with roots A (expanded, holding item X) and B (expanded), asking for X
			// skips A as its parent and X itself, and returns B. Descendants of the element are
			// not excluded.
			return Find(elementsInfo, info => info.Expanded && info.Element != element && !IsParent(info.Element, element));
		}
		public AccordionElementBaseViewInfo GetElementInfo(AccordionControlElement element, List<AccordionGroupViewInfo> elementsInfo) {
			return Find(elementsInfo, info => info.Element == element);
		}
		/// <summary>
		/// The first other expanded item, in tree order.
		/// </summary>
		public AccordionElementBaseViewInfo GetExpandedItem(AccordionElementBaseViewInfo elementInfo) {
			// Reads the control's ElementsInfo, which may rebuild it; only elements styled Item
			// qualify.
			return Find(elementInfo.ControlInfo.ElementsInfo, info => info.Expanded && info.Element.Style == ElementStyle.Item && info.Element != elementInfo.Element);
		}
		static bool IsParent(AccordionControlElement parent, AccordionControlElement element) {
			// Walks the whole owner chain, so any ancestor counts; an element is not its own
			// parent.
			for(AccordionControlElement owner = element.OwnerElement; owner != null; owner = owner.OwnerElement)
				if(owner == parent) return true;
			return false;
		}
		static AccordionElementBaseViewInfo Find<T>(List<T> infos, System.Predicate<AccordionElementBaseViewInfo> match) where T : AccordionElementBaseViewInfo {
			// Checks each info before its children and finishes a subtree before the next sibling,
			// returning null when nothing matches. It is generic so it accepts both the root list
			// of group infos and a group's mixed list.
			foreach(T info in infos) {
				if(match(info)) return info;
				AccordionGroupViewInfo group = info as AccordionGroupViewInfo;
				if(group == null) continue;
				AccordionElementBaseViewInfo result = Find(group.ElementsInfo, match);
				if(result != null) return result;
			}
			return null;
		}
	}
}
