/*
 * Defines the settings of a check editor: the display texts and the edit values stored for the
 * checked, unchecked and grayed states, which default to true, false and null.
 */
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItemCheckEdit : RepositoryItem {
		string displayValueChecked, displayValueUnchecked, displayValueGrayed;
		object valueChecked = true, valueUnchecked = false, valueGrayed = null;
		public string DisplayValueChecked {
			get { return displayValueChecked; }
			set { displayValueChecked = value; }
		}
		public string DisplayValueUnchecked {
			get { return displayValueUnchecked; }
			set { displayValueUnchecked = value; }
		}
		public string DisplayValueGrayed {
			get { return displayValueGrayed; }
			set { displayValueGrayed = value; }
		}
		public object ValueChecked {
			get { return valueChecked; }
			set { valueChecked = value; }
		}
		public object ValueUnchecked {
			get { return valueUnchecked; }
			set { valueUnchecked = value; }
		}
		public object ValueGrayed {
			get { return valueGrayed; }
			set { valueGrayed = value; }
		}
		public virtual object GetValueByState(CheckState state) {
			switch(state) {
				case CheckState.Checked: return ValueChecked;
				case CheckState.Unchecked: return ValueUnchecked;
			}
			// Any other state, Indeterminate included, maps to ValueGrayed.
			return ValueGrayed;
		}
		public override void Assign(RepositoryItem item) {
			// The base class copies the shared settings inside its own update lock. The check
			// values below are copied after that lock is released, so they raise no change report;
			// a source of another type copies only the base settings.
			base.Assign(item);
			RepositoryItemCheckEdit source = item as RepositoryItemCheckEdit;
			if(source == null) return;
			displayValueChecked = source.DisplayValueChecked;
			displayValueUnchecked = source.DisplayValueUnchecked;
			displayValueGrayed = source.DisplayValueGrayed;
			valueChecked = source.ValueChecked;
			valueUnchecked = source.ValueUnchecked;
			valueGrayed = source.ValueGrayed;
		}
	}
}
