/*
 * Runs the expand and collapse animations of accordion elements. Process first jumps any running
 * animation of this animator to its last frame and drops it, then skips elements that need no
 * animation. When the expand mode lets only one element stay open, it collapses the open one so
 * both animate together. RunAnimation either applies the end state at once or stores
 * AnimationAddedTop and CollapsingElement on the shared ViewInfo and registers an animation object
 * with the global XtraAnimator, keyed by this instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Animation;

namespace DevExpress.XtraBars.Navigation {
    [ComVisible(true)]
    public class AccordionControlElementAnimator : ISupportXtraAnimation {
        AccordionControlViewInfo viewInfo;
        object animationObject = new object();
        public AccordionControlElementAnimator(AccordionControlViewInfo viewInfo) {
            this.viewInfo = viewInfo;
        }
        public AccordionControlViewInfo ViewInfo {
            get { return viewInfo; }
        }
        public void Process(AccordionElementBaseViewInfo animatedElem, bool shouldRunAnimation) {
            // Called before every check below, so even a call that ends up not animating still
            // finishes the previous animation and leaves at most one registered for this animator.
            BreakCurrentAnimation();
            AccordionControlElement element = animatedElem.Element;
            // An item with no content container has nothing to open or close, so no animation is
            // started.
            if(element.Style == ElementStyle.Item && element.ContentContainer == null) {
                return;
            }
            if(element.LockAnimation) return;
            if(ViewInfo.AccordionControl.IsUpdate) return;
            AccordionElementBaseViewInfo collapsedViewInfo = GetCollapsingElement(animatedElem);
            // Runs only when an element is expanding and the expand mode requires another open
            // element to close.
            if(collapsedViewInfo != null) {
                collapsedViewInfo.ClearPaintAppearance();
                RunDoubleAnimation(animatedElem, collapsedViewInfo, shouldRunAnimation);
            }
            else RunAnimation(animatedElem, null, shouldRunAnimation);
        }
        protected void BreakCurrentAnimation() {
            if(XtraAnimator.Current.Animations[this, this] != null) {
                XtraAnimator.Current.Animations[this, this].ForceLastFrameStep();
                XtraAnimator.Current.Animations.Remove(this);
            }
        }
        protected AccordionElementBaseViewInfo GetCollapsingElement(AccordionElementBaseViewInfo elementInfo) {
            // Single mode closes any other expanded element that is not a parent. SingleItem mode
            // does this only when the element is an item. A collapsing element closes nothing.
            if(!elementInfo.Expanded) return null;
            if(this.ViewInfo.AccordionControl.GetExpandElementMode() == ExpandElementMode.Single)
                return ViewInfo.Helper.GetNonParentExpandedElement(elementInfo.Element, ViewInfo.ElementsInfo);
            if(this.ViewInfo.AccordionControl.GetExpandElementMode() == ExpandElementMode.SingleItem && elementInfo.Element.Style == ElementStyle.Item)
                return ViewInfo.Helper.GetExpandedItem(elementInfo);
            return null;
        }
        protected void RunDoubleAnimation(AccordionElementBaseViewInfo animatedElem, AccordionElementBaseViewInfo exItem, bool shouldRunAnimation) {
            // The collapsing element's LockAnimation is raised only around the collapse. While it
            // is set, Process returns for that element without animating it.
            animatedElem.Element.IsInAnimation = true;
            exItem.Element.LockAnimation = true;
            exItem.Element.IsInAnimation = true;
            CollapseItem(exItem);
            // When the collapsed element's owner is itself collapsed, only animatedElem is
            // animated and the collapsed element's animation flag is cleared at once.
            if(exItem.Element.OwnerElement == null || exItem.Element.OwnerElement.Expanded) {
                RunAnimation(animatedElem, exItem, shouldRunAnimation);
            }
            else {
                exItem.Element.IsInAnimation = false;
                RunAnimation(animatedElem, null, shouldRunAnimation);
            }
            exItem.Element.LockAnimation = false;
        }
        protected void CollapseItem(AccordionElementBaseViewInfo exItem) {
            // The finally block restores the update bracket even if setting Expanded throws.
            exItem.Element.BeginUpdate();
            try {
                exItem.Element.Expanded = false;
            } finally {
                exItem.Element.EndUpdate();
            }
        }
        protected internal virtual void RunAnimation(AccordionElementBaseViewInfo animatedElem, AccordionElementBaseViewInfo collapsingElem, bool shouldRunAnimation) {
            // No animation type, design mode, a forced expand, or a caller opting out all skip
            // straight to the end state.
            if(ViewInfo.AccordionControl.GetAnimationType() == DevExpress.XtraEditors.AnimationType.NoAnimation ||
               ViewInfo.AccordionControl.IsDesignMode || ViewInfo.ForceExpanding || !shouldRunAnimation) {
                ImmediatelyFinishAnimation(animatedElem, collapsingElem);
                return;
            }
            CheckAnimationAddedTop(animatedElem, collapsingElem);
            // CollapsingElement is set before the animation is registered. Simple uses the plain
            // animation info and every other type uses the spline one, both lasting 300.
            ViewInfo.CollapsingElement = collapsingElem;
            if(ViewInfo.AccordionControl.GetAnimationType() == DevExpress.XtraEditors.AnimationType.Simple)
                XtraAnimator.Current.AddAnimation(new AccordionControlAnimationInfo(this, animatedElem, collapsingElem, animatedElem.Expanded, 300));
            else XtraAnimator.Current.AddAnimation(new AccordionControlSplineAnimationInfo(this, animatedElem, collapsingElem, animatedElem.Expanded, 300));
        }
        protected void ImmediatelyFinishAnimation(AccordionElementBaseViewInfo animatedElem, AccordionElementBaseViewInfo collapsingElem) {
            // Finishes the collapsing element before the expanding one, and clears the animation
            // flags on both elements and on the view info.
            ViewInfo.HideControls(false);
            animatedElem.SaveStartAnimationOffset();
            if(collapsingElem != null) {
                collapsingElem.OnAnimationComplete(false);
                collapsingElem.Element.IsInAnimation = false;
            }
            animatedElem.OnAnimationComplete(true);
            animatedElem.Element.IsInAnimation = false;
            ViewInfo.IsInAnimation = false;
        }
        protected void CheckAnimationAddedTop(AccordionElementBaseViewInfo animatedElem, AccordionElementBaseViewInfo collapsingElem) {
            // AnimationAddedTop is assigned only in these cases and otherwise keeps its earlier
            // value. For example, with content heights of 100 for the animated element and 250 for
            // the collapsing one, it becomes -150.
            if(collapsingElem != null && collapsingElem.ContentContainerHeight > animatedElem.ContentContainerHeight)
                ViewInfo.AnimationAddedTop = animatedElem.ContentContainerHeight - collapsingElem.ContentContainerHeight;
            // For a closing element, this overwrites the value above with the negative of the
            // group's expanded height, or of the element's content container height.
            if(!animatedElem.Expanded) {
                AccordionGroupViewInfo groupViewInfo = animatedElem as AccordionGroupViewInfo;
                if(groupViewInfo != null) ViewInfo.AnimationAddedTop = -groupViewInfo.CalcGroupExpandedHeight();
                else ViewInfo.AnimationAddedTop = -animatedElem.ContentContainerHeight;
            }
        }
        /// <summary>
        /// Animation is always allowed, and the accordion control is the owner the animator works
        /// against.
        /// </summary>
        bool ISupportXtraAnimation.CanAnimate {
            get { return true; }
        }
        Control ISupportXtraAnimation.OwnerControl {
            get { return this.ViewInfo.AccordionControl; }
        }
    }
}
