/*
 * Carries whether popup buttons are shown and which close-button style is used. Both properties
 * have public setters, so a handler can change them.
 */
namespace DevExpress.XtraEditors {

    using System;
    using DevExpress.XtraEditors.Popup;

    [System.Runtime.InteropServices.ComVisible(true)]
    public class PopupButtonsEventArgs : EventArgs {
        public PopupButtonsEventArgs(bool showButtons, BlobCloseButtonStyle closeButtonStyle ) {
            this.ShowButtons = showButtons;
            this.CloseButtonStyle = closeButtonStyle;
        }
        
        public bool ShowButtons {get; set;}
        public BlobCloseButtonStyle CloseButtonStyle { get; set; }
    }
}
