/*
 * Picks the editor's image index: 1 when the display text is null or empty, otherwise 0.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public class MemoExEditViewInfo : BlobBaseEditViewInfo {
        public MemoExEditViewInfo(RepositoryItem item) : base(item) { }

        public override int ImageIndex {
            get {
                var ret = string.IsNullOrEmpty(DisplayText) ? 1 : 0;
                // With only one image in the list, index 0 is used in every case, since index 1
                // does not exist.
                if(ImageCollection.GetImageListImageCount(Images) == 1)
                    ret = 0;
                return ret;
            }
        }
    }
}
