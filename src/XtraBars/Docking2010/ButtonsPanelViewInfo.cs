/*
 * Picks the view info for each button of a buttons panel: a separator gets the WindowsUI separator
 * info, an action button gets the WindowsUI button info, and any other button gets a plain
 * BaseButtonInfo built with false as its rotation flag.
 */
using System.Runtime.InteropServices;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010 {
    [ComVisible(true)]
    public class ButtonsPanelViewInfo : BaseButtonsPanelViewInfo {
        public ButtonsPanelViewInfo(IButtonsPanel panel) : base(panel) { }
        protected override BaseButtonInfo CreateButtonInfo(IBaseButton button) {
            if (button is BaseSeparator) return new WindowsUIBaseSeparatorInfo(button);
            if (button is ActionButton) return new WindowsUIBaseButtonInfo(button);
            return new BaseButtonInfo(button, false);
        }
    }
}
