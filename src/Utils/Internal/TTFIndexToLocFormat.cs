/*
 * Two formats, with Short as 0 and Long as 1 by declaration order.
 */
namespace DevExpress.Utils.Internal
{
    internal enum TTFIndexToLocFormat
    {
        Short,
        Long
    }
}
