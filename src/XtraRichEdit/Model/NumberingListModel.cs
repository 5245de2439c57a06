/*
 * Defines the numbering list kinds and a struct that gives an int index its own type. Equality and
 * hashing use only the wrapped value, so two indices built from 3 are equal, and a default
 * instance holds 0.
 */
namespace DevExpress.XtraRichEdit.Model {
	public enum NumberingType { MultiLevel, Simple, Bullet }
	public struct AbstractNumberingListIndex {
		readonly int value;
		public AbstractNumberingListIndex(int value) {
			this.value = value;
		}
		public static bool operator ==(AbstractNumberingListIndex a, AbstractNumberingListIndex b) { return a.value == b.value; }
		public static bool operator !=(AbstractNumberingListIndex a, AbstractNumberingListIndex b) { return a.value != b.value; }
		public override bool Equals(object obj) { return obj is AbstractNumberingListIndex && ((AbstractNumberingListIndex)obj).value == value; }
		public override int GetHashCode() { return value; }
	}
}
