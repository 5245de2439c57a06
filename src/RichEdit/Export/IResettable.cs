/*
 * Declares a single Reset operation for returning to default values.
 */
namespace DevExpress.RichEdit.Export {
	public interface IResettable {
		void Reset();
	}
}
