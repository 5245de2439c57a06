/*
 * Lets callers bracket updates with BeginInit and EndInit, remove a single EditorButton, and
 * report changes to the default buttons collection.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository
{
    [ComVisible(true)]
    public interface ISearchEditorButtonCollection
    {
        void BeginInit();
        void EndInit();
        void Remove(DevExpress.XtraEditors.Controls.EditorButton button);
        void OnDefaultButtonsCollectionChanged(CollectionChangeEventArgs args);
    }
}
