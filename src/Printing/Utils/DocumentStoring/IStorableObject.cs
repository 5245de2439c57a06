/*
 * Marks an object that carries a settable stored identifier.
 */
namespace DevExpress.Printing.Utils.DocumentStoring {
	public interface IStorableObject {
		StoredID StoredID { get; set; }
	}
}
