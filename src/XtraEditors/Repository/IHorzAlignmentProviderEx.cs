/*
 * Adds a settable AutoSizeItem flag to the read-only horizontal alignment contract.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public interface IHorzAlignmentProviderEx : IHorzAlignmentProvider {
        bool AutoSizeItem { get; set; }
    }
}
