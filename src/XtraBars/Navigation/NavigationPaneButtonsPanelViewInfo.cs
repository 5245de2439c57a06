/*
 * Builds the view info for navigation pane buttons: every button, separators included, gets a
 * plain BaseButtonInfo whose rotation flag follows the panel's rotation angle, and the button list
 * is sorted with PositiveCompare.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Navigation {
    [ComVisible(true)]
    public class NavigationPaneButtonsPanelViewInfo : DevExpress.XtraBars.Docking2010.ButtonsPanelViewInfo {
        public NavigationPaneButtonsPanelViewInfo(IButtonsPanel panel) : base(panel) { }
        protected override BaseButtonInfo CreateButtonInfo(IBaseButton button) {
            // A null panel counts as not rotating.
            bool isRotating = Panel != null && Panel.ButtonRotationAngle != RotationAngle.None;
            BaseButtonInfo info = new BaseButtonInfo(button, isRotating);
            return info;
        }
        protected override void SortButtonListCore(List<IBaseButton> positiveList) {
            positiveList.Sort(PositiveCompare);
        }
    }    
}
