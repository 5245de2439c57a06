/*
 * Text placement choices: Default (0) and None (1) come before the four sides, 2 to 5.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum RatingTextLocation {
        Default = 0,
        None = 1,
        Top = 2,
        Left = 3,
        Bottom = 4,
        Right = 5,
    }
}
