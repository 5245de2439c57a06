/*
 * Contract for overwriting an object's state with the values of another instance of the same type.
 */
namespace DevExpress.XtraRichEdit.Model {
	public interface ISupportsCopyFrom<T> {
		void CopyFrom(T source);
	}
}
