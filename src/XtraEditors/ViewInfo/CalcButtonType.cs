/*
 * Button kinds whose implicit values follow the declared order, so Seven is 4 and None, the last
 * member, is 27.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum CalcButtonType {
        MC, MR, MS, MAdd, Seven, Four, One, Zero, Eight, Five, Two, Sign, Nine, Six, Three, Decimal, Div, Mul, Sub, Add, Sqrt, Percent, Fract, Equal, Back, Cancel, Clear, None
    }
}
