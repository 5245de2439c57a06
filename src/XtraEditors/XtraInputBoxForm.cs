/*
 * Modal input box built on XtraDialogForm. ShowInputBoxDialog stores the arguments, builds content
 * that stacks an optional prompt label above the caller's editor, and shows the dialog. Once the
 * dialog is shown, the editor gets focus with its text selected, and InputResult reads its
 * EditValue afterwards. The Cancel button skips validation, and no separator is drawn.
 */
using System;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.Utils.Text.Internal;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils.Internal;
using System.Runtime.InteropServices;
using DevExpress.Utils.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors {
    [ComVisible(true)]
    public class XtraInputBoxForm : XtraDialogForm {
        private LabelControl promptControl;
        public XtraInputBoxForm()
            : base() {
            // A label exists from construction, so Dispose has one to release even when no prompt
            // is ever shown.
            this.promptControl = CreatePromptControl();
        }
        protected override bool AllowCustomLookAndFeel {
            get { return XtraInputBox.AllowCustomLookAndFeel; }
        }
        /// <summary>
        /// Layout spacings in pixels at 100% scaling, scaled by ScaleUtils for the current DPI.
        /// </summary>
        protected virtual int HorzIndent { get { return ScaleUtils.ScaleValue(50); } }
        protected virtual int VertIndent { get { return ScaleUtils.ScaleValue(30); } }
        protected virtual int ContentIndent { get { return ScaleUtils.ScaleValue(7); } }
        protected virtual int ContentWidth { get { return ScaleUtils.ScaleValue(390); } }
        protected virtual int ButtonIndent { get { return ScaleUtils.ScaleValue(10); } }
        public DialogResult ShowInputBoxDialog(XtraInputBoxArgs message) {
            // Message must be set first because CreateInputBoxContent reads Prompt, Editor and
            // DefaultResponse from it.
            this.Message = message;
            Message.Content = CreateInputBoxContent();
            return ShowMessageBoxDialog();
        }
        protected new XtraInputBoxArgs Message {
            get { return (XtraInputBoxArgs)base.Message; }
            set { base.Message = value; }
        }
        protected virtual XtraUserControl CreateInputBoxContent() {
            XtraUserControl result = new XtraUserControl();
            result.Width = ContentWidth;
            // Example with unscaled values, no prompt and a 20-pixel editor: the editor sits at
            // (50, 30) with width 390 - 100 = 290. The content height is 30 + 20 + 30 - 10 = 70,
            // and subtracting ButtonIndent tightens the gap above the buttons.
            int currentTop = VertIndent;
            if(!string.IsNullOrEmpty(Message.Prompt)) {
                promptControl = CreatePromptControl();
                promptControl.AllowHtmlString = Message.AllowHtmlText.ToBoolean(false);
                promptControl.Text = Message.Prompt;
                promptControl.Bounds = new Rectangle(HorzIndent, currentTop, ContentWidth - 2 * HorzIndent,
                    promptControl.Height);
                result.Controls.Add(promptControl);
                // With a prompt, the editor moves down by the label's height plus the 7-pixel
                // ContentIndent.
                currentTop += promptControl.Height + ContentIndent;
            }
            Message.Editor.EditValue = Message.DefaultResponse;
            Message.Editor.Bounds = new Rectangle(HorzIndent, currentTop, ContentWidth - 2 * HorzIndent,
                Message.Editor.Height);
            currentTop += Message.Editor.Height + VertIndent - ButtonIndent;
            result.Controls.Add(Message.Editor);
            result.Height = currentTop;
            return result;
        }
        protected override void CreateButtons() {
            base.CreateButtons();
            SimpleButton cancel = CancelButton as SimpleButton;
            if(cancel == null)
                return;
            // Lets Cancel be clicked and the dialog close even while the editor holds a value that
            // fails validation.
            cancel.CausesValidation = false;
        }
        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            Message.Editor.Focus();
            Message.Editor.SelectAll();
        }
        protected virtual LabelControl CreatePromptControl() {
            LabelControl result = new LabelControl();
            result.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
            result.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            // Vertical autosizing makes the label's height follow its wrapped text, and that
            // height drives the layout in CreateInputBoxContent.
            result.AutoSizeMode = LabelAutoSizeMode.Vertical;
            return result;
        }
        public virtual object InputResult {
            get { 
                // Null until ShowInputBoxDialog has supplied a message.
                return Message != null ? Message.Editor.EditValue : null; 
            }
        }
        public virtual object DefaultResponse {
            get {
                return Message != null ? Message.DefaultResponse : null;
            }
        }
        protected override void DrawSeparator(Graphics g) {
            return;
        }
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            if(disposing) {
                promptControl.Dispose();
                promptControl = null;
            }
        }
    }
}
