/*
 * Implements a context button for filter editors that carries a popup menu of reset commands. Menu
 * items are added by command name. Each item tells its owner button to recompute visibility
 * whenever the item changes, and the button stays visible only while at least one item is enabled.
 * UpdateImage picks the left-to-right or right-to-left icon, and ShowMenu opens the menu at the
 * clicked item's location.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.Utils.Menu;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Filtering {
    [SuppressMessage("ReSharper", "CanBeReplacedWithTryCastAndCheckForNull")]
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), ComVisible(true)]
    public class CommandContextButton : OverflowContextButton {
        private readonly DXPopupMenu resetMenu;
        public CommandContextButton(string name) {
            resetMenu = new DXPopupMenu();
            // The name, icon size and alignment are set between BeginUpdate and EndUpdate as one
            // batch.
            BeginUpdate();
            Name = name;
            ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.Alignment = ContextItemAlignment.FarTop;
            EndUpdate();
        }
        public void UpdateImage() {
            BeginUpdate();
            // With no collection owner, the icon defaults to the left-to-right version.
            bool isRtl = CollectionOwner != null && CollectionOwner.IsRightToLeft;
            ImageOptions.SvgImage = GetSvgImage(isRtl);
            EndUpdate();
        }
        private DevExpress.Utils.Svg.SvgImage GetSvgImage(bool isRtl) {
            return isRtl 
                ? FilterUIEditorTemplateContainer.CommandSvgImages["ResetContextButtonRtl"] 
                : FilterUIEditorTemplateContainer.CommandSvgImages["ResetContextButton"];
        }
        public DXMenuItem AddItem(string commandName) {
            // AddItem is the only place where items enter resetMenu, so every item is a
            // CommandMenuItem, which the cast in the CanVisibility loop relies on.
            var menuItem = new CommandMenuItem(commandName, this);
            resetMenu.Items.Add(menuItem);
            return menuItem;
        }
        public void ShowMenu(UserLookAndFeel lookAndFeel, Control control, ContextItemClickEventArgs e) {
            IDXMenuManager manager = MenuManagerHelper.GetMenuManager(lookAndFeel, control);
            ((IDXDropDownControl)resetMenu).Show(manager, control, e.ItemInfo.Bounds.Location);
        }
        protected override ContextItem Create() {
            // The new button keeps only the name; its menu starts empty.
            return new CommandContextButton(Name);
        }
        public void UpdateVisibility() {
            Visibility = CanVisibility() 
                ? ContextItemVisibility.Visible 
                : ContextItemVisibility.Hidden;
        }
        /// <summary>
        /// An empty menu hides the button, and so does a menu whose items are all disabled.
        /// </summary>
        private bool CanVisibility() {
            // ReSharper disable once RedundantIfElseBlock
            if (resetMenu.Items.Count == 0) {
                return false;
            } else {
                foreach (CommandMenuItem menuItem in resetMenu.Items) {
                    if (menuItem.Enabled) {
                        return true;
                    }
                }
                return false;
            }
        }
    } 

    sealed class CommandMenuItem : DXMenuItem {
        private readonly CommandContextButton owner;
        public CommandMenuItem(string commandName, CommandContextButton owner) {
            this.owner = owner;
            Caption = GetCaption(commandName);
        }
        private string GetCaption(string nameCommand) {
            // Command names other than the two reset commands get an empty caption.
            switch (nameCommand) {
                case nameof(ResetCommand):
                    return FilteringLocalizer.GetString(FilteringLocalizerStringId.MenuResetFilter);
                case nameof(ResetAllCommand):
                    return FilteringLocalizer.GetString(FilteringLocalizerStringId.MenuResetAllFilters);
            }
            return string.Empty;
        }
        protected override internal void OnChanged() {
            base.OnChanged();
            // Any item change, such as toggling Enabled, makes the owner button re-evaluate
            // whether it is shown.
            owner.UpdateVisibility();
        }
    }
}
