using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    // Summary:
    //     Represents an object that stores a collection of data editors.
    [ComVisible(true)]
    public interface IEditorsRepository {
        // Summary:
        //     Provides access to the collection of data editors (repository items).
        //
        // Returns:
        //     A RepositoryItemCollection object that lists data editors.
        RepositoryItemCollection Items { get; }
    }
}
