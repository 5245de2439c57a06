/*
 * Describes an object that shows items through templates. It exposes the template repository, data
 * column info, its owner Control, a settable ItemSize and a default appearance.
 */
using DevExpress.Data;
using DevExpress.Utils;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout {
    [ComVisible(true)]
    public interface ISupportItemTemplate {
        ItemTemplateRepositoryBase Templates { get; }
        DataColumnInfoCollection Columns { get; }
        Control OwnerControl { get; }
        Size ItemSize { get; set; }
        AppearanceDefault DefaultAppearance { get; }
    }
}
