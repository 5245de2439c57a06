/*
 * Supplies a touch-style popup for picking a signed TimeSpan from hour, minute and second panels.
 * TouchTimeEditorPopupForm creates a TouchTimeSpanEditor as its calendar. That editor's
 * TouchTimeSpanEditorHandler builds the panel item lists and converts between panel positions and
 * a TimeSpan in both directions. In design-time mode, set by the constructor that takes a
 * TimeSpanUITypeEditor, OK and Close set DialogResult and close the host drop-down instead of
 * running the base popup logic. In that mode the view info also gives the content the whole
 * bounds. SetTime has an effect only once the calendar exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Popups;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.DPI;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Design;


namespace DevExpress.XtraEditors.Popup {
    [ToolboxItem(false)]
    [ComVisible(true)]
    public class TouchTimeEditorPopupForm : TouchPopupTimeEditForm {
        /// <summary>
        /// Set only in design-time mode and used only to close the host drop-down.
        /// </summary>
        private TimeSpanUITypeEditor uiTypeEditor;
        private bool isDesignTimeEditor;
        public TouchTimeEditorPopupForm(TimeSpanUITypeEditor uiTypeEditor, TimeEdit timeEdit) : this(timeEdit) {
            this.isDesignTimeEditor = true;
            this.uiTypeEditor = uiTypeEditor;
        }
        public TouchTimeEditorPopupForm(TimeEdit timeEdit) : base(timeEdit) {
        }
        public override object ResultValue {
            get { 
                if(TouchCalendar == null)
                    return null;
                // A cancelled popup reports the value it was opened with.
                if(IsCancel) return OldEditValue;
                TouchTimeSpanEditor touchTimeSpanEditor = (TouchTimeSpanEditor)TouchCalendar;
                return touchTimeSpanEditor.GetTimeSpanFromContainer();
            }
        }
        /// <summary>
        /// Date values are ignored; the initial value comes through SetTime instead.
        /// </summary>
        public override void SetDate(object val) {
        }
        public void SetTime(TimeSpan timeSpan) {
            if(TouchCalendar == null)
                return;
            // Stores the value on the handler, which maps it to panel positions through
            // GetValueForPanel.
            TouchTimeSpanEditorHandler handler = TouchCalendar.Handler as TouchTimeSpanEditorHandler;
            if(handler != null)
                handler.SelectedTimeSpan = timeSpan;
        }
        protected override void OnMouseWheel(MouseEventArgs e) {
            base.OnMouseWheel(e);
            // Wheel input is passed to the calendar only in design-time mode.
            if(IsDesignTimeEditor && TouchCalendar != null) {
                TouchCalendar.OnMouseWheelCore(e);
            }
        }
        protected override void CreateTouchCalendar() {
            TouchCalendar = new TouchTimeSpanEditor(this);
        }
        protected override DevExpress.XtraEditors.Popup.PopupBaseFormViewInfo CreateViewInfo() {
            return new TouchTimeEditorPopupFormViewInfo(this);
        }
        protected internal bool IsDesignTimeEditor {
            get { return this.isDesignTimeEditor; } 
        }
        protected override void OnOkButtonClick() {
            // In design-time mode the form lives in an editor-service drop-down, so closing means
            // recording the result and asking the UI type editor to end the drop-down.
            if(IsDesignTimeEditor)
                CloseOwnerForm(DialogResult.OK);
            else base.OnOkButtonClick();
        }
        protected override void OnCloseButtonClick() {
            if(IsDesignTimeEditor)
                CloseOwnerForm(DialogResult.Cancel);
            else base.OnCloseButtonClick();
        }
        protected override bool ProcessDialogKey(Keys keyData) {
            // Enter confirms in both modes, through the same path as the OK button.
            if(keyData == Keys.Return) {
                OnOkButtonClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }       
        protected void CloseOwnerForm(DialogResult result) {
            // The result must be set before CloseDropDown, because TimeSpanUITypeEditor.EditValue
            // reads DialogResult once DropDownControl returns.
            this.DialogResult = result;
            if(this.uiTypeEditor != null)
                uiTypeEditor.CloseDropDown();
        }
        
        protected override void Dispose(bool disposing) {
            // Drops the back-reference to the UI type editor; after this, CloseOwnerForm only sets
            // DialogResult.
            uiTypeEditor = null;
            base.Dispose(disposing);
        }
    }
    [ComVisible(true)]
    public class TouchTimeEditorPopupFormViewInfo : CustomBlobPopupFormViewInfo {
        public TouchTimeEditorPopupFormViewInfo(PopupBaseForm form) : base(form) { }
        protected override void CalcClientRect(Rectangle bounds) {
            TouchTimeEditorPopupForm timeSpanForm = this.Form as TouchTimeEditorPopupForm;
            if(timeSpanForm != null && timeSpanForm.IsDesignTimeEditor) {
                // In design-time mode the content fills the given bounds exactly, without the base
                // calculation.
                this.fClientRect = bounds;
                return;
            }
            base.CalcClientRect(bounds);
        }
    }

    [ToolboxItem(false), ComVisible(true)]
    public class TouchTimeSpanEditor : TimeEditTouchCalendar {
        public TouchTimeSpanEditor(TouchPopupTimeEditForm form) : base(form) { }

        protected override TouchCalendarHandler CreateHandler() {
            return new TouchTimeSpanEditorHandler(this);
        }

        /// <summary>
        /// Relies on Handler being the TouchTimeSpanEditorHandler made by CreateHandler; any other
        /// handler type makes the cast throw InvalidCastException.
        /// </summary>
        protected internal TimeSpan GetTimeSpanFromContainer() {
            return ((TouchTimeSpanEditorHandler)Handler).GetTimeSpanFromContainer();
        }
    }
    [ComVisible(true)]
    public class TouchTimeSpanEditorHandler : TimeEditTouchCalendarHandler {
        private TimeSpan selectedTimeSpan;
        public TouchTimeSpanEditorHandler(TouchCalendar calendar)
            : base(calendar) {
        }
        public override IItemsProvider CreateNewProvider(DateTimeMaskFormatElementEditable editableFormat) {
            // The hour panel has 23 * 2 + 2 = 48 items starting at -23. GetTimeSpanFromContainer
            // reads positions 0 to 23 as negative hours -23 to -0 and positions 24 to 47 as hours
            // 0 to 23. Zero therefore appears twice, so spans shorter than an hour can still carry
            // a sign.
            if(editableFormat is DateTimeMaskFormatElement_h12 || editableFormat is DateTimeMaskFormatElement_H24) {
                int availableHours = 23;
                HoursItemsProvider hoursItemsProvider = new HoursItemsProvider(availableHours * 2 + 2);
                hoursItemsProvider.StartIndex = -availableHours;
                hoursItemsProvider.HasNegativeValue = true;
                return hoursItemsProvider;
            }
            if(editableFormat is DateTimeMaskFormatElement_Min) {
                int availableMinutes = 60;
                MinsItemsProvider minsProvider = new MinsItemsProvider(availableMinutes);
                return minsProvider;
            }
            if(editableFormat is DateTimeMaskFormatElement_s) {
                int availableSeconds = 60;
                SecondsItemsProvider secondsProvider = new SecondsItemsProvider(availableSeconds);
                return secondsProvider;
            }
            // Mask elements other than hours, minutes and seconds get no panel.
            return null;
        }
        public override void OnDateChanged() {
            // Keeps SelectedTimeSpan in step with the panel positions after each change.
            SelectedTimeSpan = GetTimeSpanFromContainer();
        }
        protected internal TimeSpan GetTimeSpanFromContainer() {
            int hour = GetValueFromContainer(typeof(HoursItemsProvider));
            int minute = GetValueFromContainer(typeof(MinsItemsProvider));
            int second = GetValueFromContainer(typeof(SecondsItemsProvider));
            // Hour positions below 24 encode a negative span, and the sign is applied to minutes
            // and seconds too so all parts count in the same direction. For example, positions 21,
            // 30 and 15 give -2, -30 and -15, which is -02:30:15. Position 23 with minute 30 gives
            // -00:30:00.
            bool isNegativeTime = hour < 24;
            hour = isNegativeTime ? (-23 + hour) : hour - 24;
            if(isNegativeTime) {
               minute = -minute;
               second = -second;
            }
            return new TimeSpan(hour, minute, second);
        }
        public TimeSpan SelectedTimeSpan {
            get { return selectedTimeSpan; } 
            set { selectedTimeSpan = value; }
        }
        protected override int GetValueForPanel(IItemsProvider iItemsProvider) {
            if(iItemsProvider is HoursItemsProvider) {
                // Inverse of GetTimeSpanFromContainer: -02:30:15 has Hours -2, so its hour
                // position is 23 - 2 = 21, while 01:05:00 gives 24 + 1 = 25. Only the Hours
                // component is used, so whole days in the value do not show on the panel.
                bool negativeTime = SelectedTimeSpan < TimeSpan.Zero;
                int hours = Math.Abs((SelectedTimeSpan).Hours);
                if(negativeTime) return 23 - hours;
                return 24 + hours;
            }
            else if(iItemsProvider is MinsItemsProvider) {
                return Math.Abs((SelectedTimeSpan).Minutes);
            }
            else if(iItemsProvider is SecondsItemsProvider) {
                return Math.Abs((SelectedTimeSpan).Seconds);
            }
            return -1;
        }
    }
}
