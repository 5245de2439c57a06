/*
 * Hit-test areas None, Rating and Text, with implicit values 0 to 2.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum RatingHitTest {
        None, Rating, Text
    }
}
