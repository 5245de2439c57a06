/*
 * A text editor whose Text is derived from EditValue. Its selection is kept as a start and a
 * length and is clipped to the text whenever it is set or the value changes. ButtonEdit only
 * narrows Properties to button settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// A single-line text editor: Text is the text of EditValue, and setting Text sets EditValue.
	/// </summary>
	public class TextEdit : BaseEdit {
		int selectionStart, selectionLength;
		public TextEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "TextEdit"; } }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTextEdit Properties { get { return base.Properties as RepositoryItemTextEdit; } }
		[Bindable(false), Browsable(true)]
		public override string Text {
			// A null value reads as an empty string; any other value goes through ToString.
			get { return EditValue == null ? string.Empty : EditValue.ToString(); }
			set { EditValue = value; }
		}
		protected override void OnEditValueChanged() {
			// Re-clips the stored selection to the new text before the change is announced. With
			// text "hello" and a selection of 2 at 3, a new value "hi" leaves start 2 and length
			// 0.
			Select(selectionStart, selectionLength);
			base.OnEditValueChanged();
			OnTextChanged(EventArgs.Empty);
		}
		[Browsable(false)]
		public int SelectionStart {
			get { return selectionStart; }
			// Moving the start collapses the selection to zero length.
			set { Select(value, 0); }
		}
		[Browsable(false)]
		public int SelectionLength {
			get { return selectionLength; }
			set { Select(selectionStart, value); }
		}
		[Browsable(false)]
		public string SelectedText { get { return Text.Substring(selectionStart, selectionLength); } }
		/// <summary>
		/// The selection is clipped to the text.
		/// </summary>
		public void Select(int start, int length) {
			int textLength = Text.Length;
			// For "hello" (length 5), Select(3, 10) gives start 3 and length 2, and Select(-4, 1)
			// gives start 0 and length 1.
			selectionStart = Math.Max(0, Math.Min(start, textLength));
			selectionLength = Math.Max(0, Math.Min(length, textLength - selectionStart));
		}
		public override void SelectAll() {
			Select(0, Text.Length);
		}
		[DXCategory(CategoryName.Events)]
		public event EventHandler<QueryCompletionEventArgs> QueryCompletion;
	}
	/// <summary>
	/// A text editor with buttons.
	/// </summary>
	public class ButtonEdit : TextEdit {
		public ButtonEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemButtonEdit Properties { get { return base.Properties as RepositoryItemButtonEdit; } }
	}
}
