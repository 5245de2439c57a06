/*
 * Provides a design-time drop-down editor for TimeSpan properties. EditValue asks the provider for
 * the forms editor service and builds a throwaway TimeEdit with a design-mode
 * TouchTimeEditorPopupForm around it. It then seeds the popup with the current value and shows it
 * as a drop-down. The popup ends the drop-down by calling back into CloseDropDown, and the new
 * value is kept only when the popup reports DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Design;
using DevExpress.Utils.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors.Designer.Utils;
using System.Drawing;
using DevExpress.Utils;
using System.Security.Permissions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.PDFViewer;
using System.Runtime.InteropServices;
using DevExpress.Utils.CodedUISupport;
using DevExpress.Data.Mask;
using DevExpress.Utils.Gesture;

namespace DevExpress.XtraEditors.Design {
    [ComVisible(true)]
    public class TimeSpanUITypeEditor : UITypeEditor {
        /// <summary>
        /// Holds the service only while the drop-down is open, so CloseDropDown can reach it; it is
        /// null at other times.
        /// </summary>
        internal IWindowsFormsEditorService edSvc;
        public override bool IsDropDownResizable { get { return false; } }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.DropDown;
        }
        public void CloseDropDown() {
            if(edSvc != null)
                edSvc.CloseDropDown();
        }
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value) {
            // Without a provider, a context or a component instance no drop-down can be shown, so
            // the value passes through unchanged.
            if(provider == null || context == null || context.Instance == null) return value;
            this.edSvc = (IWindowsFormsEditorService)provider
                .GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
            if(this.edSvc != null) {
                using(TimeEdit editor = new TimeEdit()) {
                    using(TouchTimeEditorPopupForm dropDownTimeSpanControl = new DevExpress.XtraEditors.Popup.TouchTimeEditorPopupForm(this, editor)) {
                        // The form is hosted inside the drop-down rather than in its own window,
                        // so it must not be top level.
                        dropDownTimeSpanControl.TopLevel = false;
                        dropDownTimeSpanControl.Size = dropDownTimeSpanControl.CalcFormSize();
                        // Any value that is not a TimeSpan, including null, starts the popup at
                        // zero.
                        TimeSpan timeSpanValue = value is TimeSpan ? (TimeSpan)value : TimeSpan.Zero;
                        dropDownTimeSpanControl.SetTime(timeSpanValue);
                        // DropDownControl blocks until the drop-down is closed.
                        this.edSvc.DropDownControl(dropDownTimeSpanControl);
                        this.edSvc = null;
                        // Any other result, such as Cancel, keeps the original value.
                        if(dropDownTimeSpanControl.DialogResult == DialogResult.OK) {
                            value = dropDownTimeSpanControl.ResultValue;
                        }
                    }
                }
            }
            return value;
        }
    }
}
