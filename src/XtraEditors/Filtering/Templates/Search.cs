/*
 * Computes the preferred height of filter editor templates, made of a search box on top, a main
 * control, and optional load-more and load-fewer buttons below. GetBestHeight adds the main
 * control height from the subclass, the search height and the padding, and the button layer adds
 * the taller button. Calculating the main height also changes margins: it zeroes the bottom margin
 * when no buttons can appear and gives borderless lists a one-pixel frame. These changes happen
 * before the margin is added, so the new values count. Before a control's handle exists, fixed
 * fallback heights are used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors.Controls;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Filtering.Templates {
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public abstract class SearchAutoSizeHelper {
        protected const int MaxRowCount = 10;
        protected const int BorderWidth = 1;
        readonly SearchControl searchControl;
        #region Init
        public SearchAutoSizeHelper(SearchControl searchControl) {
            this.searchControl = searchControl;
        }
        #endregion
        #region GetBestHeight
        public virtual int GetBestHeight(XtraUserControl template, int paddingVertical) {
            var mainControlHeight  = CalcBestMainControlHeight(template);
            var searchControlHeight = CalcBestSearchHeight();
            return mainControlHeight + searchControlHeight + paddingVertical;
        }
        /// <summary>
        /// Subclasses return the main control's height including its margin, and they may adjust
        /// margins while doing so.
        /// </summary>
        protected abstract int CalcBestMainControlHeight(XtraUserControl template);
        protected int CalcBestSearchHeight() {
            var height = 0;
            if (searchControl != null && searchControl.Visible) {
                // One pixel is subtracted because the main control is placed to overlap the search
                // box's bottom border, as UpdatePartValuesPosition does.
                height = CalcBestControlHeight(searchControl) - BorderWidth;
            }
            return height;
        }
        #endregion
        #region Static
        internal static int CalcBestControlHeight(Control control) {
            return control.Height + control.Margin.Vertical;
        }
        internal static int CalcBestControlWidth(Control control) {
            return control.Width + control.Margin.Horizontal;
        }
        /// <summary>
        /// With the search box shown, the control starts one pixel above the box's bottom. When the
        /// box is hidden, the control moves up by the search height minus one and grows by the same
        /// amount, taking over the freed space.
        /// </summary>
        internal static void UpdatePartValuesPosition(Control control, SearchControl searchControl) {
            if (searchControl.Visible) {
                control.Top = searchControl.Bottom - BorderWidth;
            } else {
                control.Top -= searchControl.Height - BorderWidth;
                control.Height += searchControl.Height - BorderWidth;
            }
        }
        #endregion
    }
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public abstract class ButtonAutoSizeHelper : SearchAutoSizeHelper {
        readonly SimpleButton moreButton;
        readonly SimpleButton fewerButton;
        #region Init
        public ButtonAutoSizeHelper(SearchControl search, SimpleButton more, SimpleButton fewer) : base(search) {
            fewerButton = fewer;
            moreButton = more;
        }
        #endregion
        #region GetBestHeight
        public override int GetBestHeight(XtraUserControl template, int paddingVertical) {
            var mainControlHeight  = base.GetBestHeight(template, paddingVertical);
            var buttonsHeight = CalcBestButtonHeight();
            return mainControlHeight + buttonsHeight;
        }
        int CalcBestButtonHeight() {
            var height = 0;
            // Until either button has a handle, no space is reserved for buttons.
            if (moreButton.IsHandleCreated || fewerButton.IsHandleCreated) {
                // Both buttons share one row, so only the taller one, margins included, is added.
                height = Math.Max(moreButton.Height + moreButton.Margin.Vertical,
                    fewerButton.Height + fewerButton.Margin.Vertical);
            }
            return height;
        }
        #endregion
        #region Methods
        protected bool CalcAreButtonsAvailable(XtraUserControl template) {
            // Only a parent FilterUIEditorContainerEdit whose EditValue is an
            // ICollectionValueViewModel can report buttons; anything else counts as no buttons.
            var editContainer = template.Parent as FilterUIEditorContainerEdit;
            if (editContainer != null) {
                var viewModel =editContainer.EditValue as ICollectionValueViewModel;
                if (viewModel != null) {
                    return viewModel.IsLoadMoreAvailable || viewModel.IsLoadFewerAvailable;
                }
            }
            return false;
        }
        #endregion
        #region Static
        internal static void UpdateMarginLookupTemplateWithoutButtons(Control control) {
            var margin = control.Margin;
            // Only the bottom margin is cleared; the other sides are kept.
            control.Margin = new Padding(margin.Left, margin.Top, margin.Right, 0);
        }
        #endregion
    }
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public class BaseEditAutoSizeHelper : ButtonAutoSizeHelper {
        readonly BaseEdit baseEdit;
        #region Init
        /// <summary>
        /// With no search box, CalcBestSearchHeight adds nothing.
        /// </summary>
        public BaseEditAutoSizeHelper(BaseEdit baseEdit, SimpleButton more, SimpleButton fewer) : base(null, more, fewer) {
            this.baseEdit = baseEdit;
        }
        #endregion
        protected override int CalcBestMainControlHeight(XtraUserControl template) {
            // Fallback height used while the editor has no handle.
            var mainControlHeight = 20;

            if (baseEdit.IsHandleCreated)
                mainControlHeight = CalcBaseEditHeight();

            // Margins are adjusted before Margin.Vertical is read below, so a zeroed bottom margin
            // is already left out of the height.
            if(!CalcAreButtonsAvailable(template))
                UpdateIndents();

            mainControlHeight += baseEdit.Margin.Vertical;

            return mainControlHeight;
        }
        protected virtual int CalcBaseEditHeight() {
            return baseEdit.CalcMinHeight();
        }
        protected virtual void UpdateIndents() {
            UpdateMarginLookupTemplateWithoutButtons(baseEdit);
        }
    }
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public class TreeAutoSizeHelper : SearchAutoSizeHelper {
        readonly DevExpress.XtraEditors.Filtering.Controls.FilterTreeControl tree;
        #region Init
        public TreeAutoSizeHelper(DevExpress.XtraEditors.Filtering.Controls.FilterTreeControl tree, SearchControl search) : base(search) {
            this.tree = tree;
        }
        #endregion
        #region GetBestHeight
        protected override int CalcBestMainControlHeight(XtraUserControl template) {
            // Fallback height used while the tree has no handle; it is scaled through
            // ScaleUtils.ScaleContent, unlike the fixed fallbacks of the other helpers.
            var mainControlHeight = ScaleUtils.ScaleContent(20);

            if (tree.IsHandleCreated) {
                mainControlHeight = CalcTreeHeight(GetUserItemCount(template));
            }

            mainControlHeight += tree.Margin.Vertical;

            return mainControlHeight;
        }
        protected int CalcTreeHeight( int userItemCount) {
            int count;
            // A positive user item count sets the height exactly, with no ten-row cap. Otherwise
            // the visible nodes are used, capped at ten rows, with three rows when none are
            // visible. Example: an item height of 20 with 15 visible nodes gives min(200, 300) =
            // 200, and no visible nodes give 60.
            if (userItemCount > 0) {
                count = tree.ItemHeight * userItemCount;
            } else {
                count = Math.Min(tree.ItemHeight * MaxRowCount, tree.ItemHeight * (tree.VisibleNodeCount > 0 ? tree.VisibleNodeCount : 3));
            }
            var borderArgs = new DevExpress.Utils.Drawing.BorderObjectInfoArgs(null, new Rectangle(0, 0, tree.Width, count), null);
            // The border painter grows the client rectangle to its outer bounds, adding the tree's
            // border.
            return tree.BorderPainter.CalcBoundsByClientRectangle(borderArgs).Height;
        }
        protected int GetUserItemCount(XtraUserControl template) {
            var editContainer = template.Parent as FilterUIEditorContainerEdit;
            if (editContainer != null) {
                // The row count comes from the host editor's date-time range options.
                return editContainer.Properties.DateTimeRangeOptions.ItemCount;
            }
            return 0;
        }
        #endregion
    }
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public class LookupAutoSizeHelper : ButtonAutoSizeHelper {
        readonly CheckedListBoxControl list;
        #region Init
        public LookupAutoSizeHelper(CheckedListBoxControl list, SearchControl search, SimpleButton more, SimpleButton fewer)
            : base(search, more, fewer) {
            this.list = list;
        }
        #endregion
        #region GetBestHeight
        protected override int CalcBestMainControlHeight(XtraUserControl template) {
            var mainControlHeight = 17;

            // With a handle, the height comes from the lookup item count or from the list's own
            // items.
            if (list.IsHandleCreated)
                mainControlHeight = CalcListBoxHeight(GetUserItemCount(template));
            
            // The two margin updates run in this order because the no-border update reads the
            // bottom margin that the first update may have zeroed.
            if (!CalcAreButtonsAvailable(template))
                UpdateMarginLookupTemplateWithoutButtons(list);

            if (list.BorderStyle == BorderStyles.NoBorder)
                UpdateMarginLookupTemplateNoBorder(list);

            mainControlHeight += list.Margin.Vertical;

            return mainControlHeight;
        }
        protected int GetUserItemCount(XtraUserControl template) {
            var editContainer = template.Parent as FilterUIEditorContainerEdit;
            if (editContainer != null) {
                return editContainer.Properties.LookupOptions.ItemCount;
            }
            return 0;
        }
        protected int CalcListBoxHeight(int userItemCount) {
            int count;
            // The same rule as the tree applies, but the fallback is one row: an item height of 18
            // with no items gives 18, and 25 items give min(180, 450) = 180.
            if (userItemCount > 0) {
                count = list.ViewInfo.ItemHeight * userItemCount;
            } else {
                count = Math.Min(list.ViewInfo.ItemHeight * MaxRowCount, list.ViewInfo.ItemHeight * (list.ItemCount > 0 ? list.ItemCount : 1));
            }
            var borderArgs = new DevExpress.Utils.Drawing.BorderObjectInfoArgs(null, new Rectangle(0, 0, list.ViewInfo.BestColumnWidth, count), null);
            return list.ViewInfo.BorderPainter.CalcBoundsByClientRectangle(borderArgs).Height;
        }
        void UpdateMarginLookupTemplateNoBorder(Control control) {
            var margin = control.Margin;
            // A bottom margin of zero, as left when no buttons are available, becomes one pixel,
            // and any other bottom margin becomes three; the remaining sides become one pixel.
            int bottomPadding = margin.Bottom == 0 ? BorderWidth : BorderWidth * 3;
            control.Margin = new Padding(BorderWidth, BorderWidth, BorderWidth, bottomPadding);
        }
        #endregion
        #region Back Color
        public static void CheckParentBackColor(CheckedListBoxControl listBox) {
            // Only borderless lists take their parent's back color.
            if(CheckIsBorderStyles(listBox.BorderStyle))
                ApplyParentBackColor(listBox, listBox.Parent);
        }
        static bool CheckIsBorderStyles(BorderStyles style) { 
            return style == BorderStyles.NoBorder;
        }
        static void ApplyParentBackColor(CheckedListBoxControl listBox, Control parent) { 
            // Walks up past transparent parents and copies the first non-transparent back color;
            // if every ancestor is transparent, or there is no parent, the list keeps its own
            // color.
            while (parent != null) {
                if (CheckBackColorIsDefault(parent.BackColor)) { 
                    parent = parent.Parent; 
                    continue;
                }
                listBox.BackColor = parent.BackColor;
                break;
            }
        }
        static bool CheckBackColorIsDefault(Color color) { 
            return color == Color.Transparent;
        }
        #endregion
    }
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public class TokenAutoSizeHelper : BaseEditAutoSizeHelper {
        readonly LabelControl label;
        #region Init
        public TokenAutoSizeHelper(TokenEdit token, LabelControl label, SimpleButton more, SimpleButton fewer)
            : base(token, more, fewer) {
            this.label = label;
        }
        #endregion
        /// <summary>
        /// Besides the token editor, the label also loses its bottom margin when no buttons are
        /// available.
        /// </summary>
        protected sealed override void UpdateIndents() {
            base.UpdateIndents();
            UpdateMarginLookupTemplateWithoutButtons(label);
        }
    }
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public class DropDownAutoSizeHelper : BaseEditAutoSizeHelper {
        #region Init
        /// <summary>
        /// Adds nothing of its own: the height comes from the combo box's CalcMinHeight through
        /// BaseEditAutoSizeHelper.
        /// </summary>
        public DropDownAutoSizeHelper(CheckedComboBoxEdit dropDown, SimpleButton more, SimpleButton fewer)
            : base(dropDown, more, fewer) {
        }
        #endregion
    }
}
