/*
 * Animates a layout group's expansion. The constructor records the group's starting size, listens
 * for its disposal and hides every nested item. Each frame stores the animated value as the
 * group's progress and refreshes the group, and the final frame clears the animation state and
 * shows nested items again. ExpandSize turns progress, start size and goal size into the size for
 * one frame.
 */
namespace DevExpress.XtraLayout {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing.Animation;
    using DevExpress.XtraLayout.Handlers;
    using DevExpress.XtraLayout.Helpers;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraLayout.ViewInfo;

    class LayoutGroupExpandAnimationInfo : FloatAnimationInfo {
        LayoutGroup lGroup;
        bool isUnlockPaint = false;

        public LayoutGroupExpandAnimationInfo(LayoutGroup layoutGroup)
            : base(layoutGroup, layoutGroup, layoutGroup.Owner == null ? 450 : layoutGroup.Owner.OptionsView.ExpandAnimationSpeed, 0, 1F, true) {
            this.lGroup = layoutGroup;
            lGroup.BeginExpandAnimationSize = lGroup.Size;
            lGroup.Disposed += LGroup_Disposed;
            SetVisibilityStatusCore(lGroup, false);
        }
        internal static void SetVisibilityStatusCore(LayoutGroup group, bool requiredVisibility) {
            FlatItemsList visitor = new FlatItemsList();
            List<BaseLayoutItem> layoutItems = visitor.GetItemsList(group);
            foreach (BaseLayoutItem layoutItem in layoutItems) {
                if (group != layoutItem) {
                    // When hiding, every item is hidden regardless of its own setting. When
                    // showing, only items whose RequiredItemVisibility is true become visible. The
                    // group itself is skipped.
                    layoutItem.actualVisibilityStatus = requiredVisibility && layoutItem.RequiredItemVisibility;
                    LayoutGroup subGroup = layoutItem as LayoutGroup;
                    if (requiredVisibility && subGroup != null && subGroup.ExpandButtonVisible) {
                        subGroup.SetShouldUpdateViewInfo();
                    }
                }
            }
        }

        void LGroup_Disposed(object sender, EventArgs e) {
            DisposeAnimation();
        }

        protected override void FrameStepCore(float k) {
            base.FrameStepCore(k);
            lGroup.ExpandAnimationProgress = Value;
            if (IsFinalFrame) {
                // The handler is detached first, so a later disposal of the group does not run
                // DisposeAnimation again.
                lGroup.Disposed -= LGroup_Disposed;
                DisposeAnimation();
                SetVisibilityStatusCore(lGroup, true);
            }
            lGroup.ComplexUpdate(false, true, false);
            UnlockPaintIfNeed();
        }
        void DisposeAnimation() {
            if (lGroup.AnimationImageContent != null)
                lGroup.AnimationImageContent.Dispose();
            lGroup.AnimationImageContent = null;
            lGroup.AnimationImagePadding = Padding.Empty;
            lGroup.ExpandAnimationProgress = null;
            lGroup.BeginExpandAnimationSize = null;
            lGroup.GoalExpandSize = null;
            XtraAnimator.Current.Animations.Remove(this);
        }

        void UnlockPaintIfNeed() {
            // EndLockPaint runs on the first frame only; the flag stops it from repeating on later
            // frames.
            if (isUnlockPaint)
                return;
            LayoutControl lControl = lGroup.Owner as LayoutControl;
            if (lControl != null)
                lControl.EndLockPaint();
            isUnlockPaint = true;
        }
    }
    public static class ExpandAnimationExtension {
        public static Size ExpandSize(this Size goalSize, double? nullablePercent, Size? nullableBeginSize, bool isHorizontalExpand) {
            // When DisposeAnimation has cleared progress or the start size, the goal size is used
            // as is.
            if (!nullablePercent.HasValue)
                return goalSize;
            if (!nullableBeginSize.HasValue)
                return goalSize;
            Size beginSize = nullableBeginSize.GetValueOrDefault();
            double percent = nullablePercent.GetValueOrDefault();
            int beginWidth = beginSize.Width - goalSize.Width;
            int beginHeight = beginSize.Height - goalSize.Height;
            // A horizontal expansion keeps the goal width and moves the height from the start
            // toward the goal. With a start of 200, a goal of 50 and progress 0.4, the height is
            // 200 - round(150 * 0.4) = 140; progress 1 gives 50.
            if (isHorizontalExpand)
                return new Size(goalSize.Width, beginSize.Height - ScaleUtils.Round(beginHeight * percent));
            return new Size(beginSize.Width - ScaleUtils.Round(beginWidth * percent), goalSize.Height);
        }
    }
}
