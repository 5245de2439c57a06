/*
 * Lets an owner parse and format edit values, each call returning ConvertEditValueEventArgs, and
 * supply the value used as NullDate.
 */
using System.Runtime.InteropServices;

using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public interface IDateTimeOwner {
        ConvertEditValueEventArgs DoParseEditValue(object value);
        ConvertEditValueEventArgs DoFormatEditValue(object value);
        object NullDate { get; }
    }
}
