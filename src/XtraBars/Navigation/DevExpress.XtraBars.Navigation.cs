namespace DevExpress.XtraBars.Navigation {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Represents the skin painter for the navigation pane buttons panel.
    /// </summary>
    [ComVisibleAttribute(true)]
    public class NavigationPaneButtonsPanelSkinPainter : DevExpress.XtraEditors.ButtonPanel.BaseButtonsPanelSkinPainter {
        
        /// <summary>
        /// Initializes a new instance of the NavigationPaneButtonsPanelSkinPainter class with the specified provider.
        /// </summary>
        /// <param name="provider"></param>
        public NavigationPaneButtonsPanelSkinPainter(DevExpress.Skins.ISkinProvider provider) : 
                base(provider) {
        }
        
        /// <summary>
        /// Draws the buttons, painting pressed buttons after all others.
        /// </summary>
        /// <param name="cache"></param>
        /// <param name="info"></param>
        protected override void DrawButtons(DevExpress.Utils.Drawing.GraphicsCache cache, DevExpress.XtraEditors.ButtonPanel.IButtonsPanelViewInfo info) {
            // GetButtonPainter returns a new painter on every call. Subclasses change the painter
            // for both passes by overriding that method.
            DevExpress.XtraEditors.ButtonPanel.BaseButtonPainter baseButtonPainter = this.GetButtonPainter();
            // With no buttons, nothing is drawn and no button state is updated.
            if ((info.Buttons == null)) {
                return;
            }

            foreach (DevExpress.XtraEditors.ButtonPanel.BaseButtonInfo buttonInfo in info.Buttons) {
                // State is computed once here. The second pass filters on this stored value, so
                // this pass must run first.
                buttonInfo.State = this.CalcButtonState(buttonInfo.Button, info.Panel);
                // Predefined buttons are drawn in this pass even when pressed, using the painter
                // for their own type.
                if ((((buttonInfo.State & DevExpress.Utils.Drawing.ObjectState.Pressed) 
                            == 0) 
                            || (buttonInfo.Button is DevExpress.XtraEditors.ButtonPanel.IPredefinedButton))) {
                    DevExpress.XtraEditors.ButtonPanel.BaseButtonPainter painter = baseButtonPainter.GetButtonPainter(buttonInfo.Button.GetType());
                    DevExpress.Utils.Drawing.ObjectPainter.DrawObject(cache, painter, buttonInfo);
                }
            }

            // Pressed ordinary buttons are drawn last so they overlap their neighbours, using the
            // panel's painter directly. Buttons is enumerated twice, so it must yield the same
            // items both times.
            foreach (DevExpress.XtraEditors.ButtonPanel.BaseButtonInfo buttonInfo in System.Linq.Enumerable.Where(info.Buttons, (System.Func<DevExpress.XtraEditors.ButtonPanel.BaseButtonInfo, bool>)(pressedButton => ((pressedButton.State & DevExpress.Utils.Drawing.ObjectState.Pressed) != 0) && (object)pressedButton.Button as DevExpress.XtraEditors.ButtonPanel.IPredefinedButton == null))) {
                DevExpress.Utils.Drawing.ObjectPainter.DrawObject(cache, baseButtonPainter, buttonInfo);
            }
        }
        
        /// <summary>
        /// Gets the appearance painter associated with this skin painter.
        /// </summary>
        /// <returns></returns>
        public override DevExpress.XtraEditors.ButtonPanel.BaseButtonPainter GetButtonPainter() {
            return new NavigationButtonSkinPainter(this.Provider);
        }
    }
}
