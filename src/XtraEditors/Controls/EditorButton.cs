/*
 * Defines editor buttons, optionally of a predefined kind, and a collection that adds them one by
 * one.
 */
using System.Collections;

namespace DevExpress.XtraEditors.Controls {
	public enum ButtonPredefines { Combo, Clear }
	public class EditorButton {
		/// <summary>
		/// Leaves Kind at Combo, the enum's first value.
		/// </summary>
		public EditorButton() { }
		public EditorButton(ButtonPredefines kind) {
			Kind = kind;
		}
		public ButtonPredefines Kind { get; private set; }
	}
	public class EditorButtonCollection : CollectionBase {
		public int Add(EditorButton button) { return List.Add(button); }
		public void AddRange(EditorButton[] buttons) {
			foreach(EditorButton button in buttons)
				Add(button);
		}
	}
}
