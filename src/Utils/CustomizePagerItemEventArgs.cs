/*
 * Event arguments carrying a pager item, which handlers can read or replace through the settable
 * Item property.
 */
namespace DevExpress.Utils {
    using System;

    [System.Runtime.InteropServices.ComVisible(true)]
    public class CustomizePagerItemEventArgs : EventArgs {
        public object Item { get; set; }

        public CustomizePagerItemEventArgs(object item) {
            this.Item = item;
        }
    }
}
