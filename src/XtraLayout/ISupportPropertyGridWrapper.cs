/*
 * Marker interface with no members; BaseLayoutItem implements it.
 */
namespace DevExpress.XtraLayout {
	public interface ISupportPropertyGridWrapper { }
}
