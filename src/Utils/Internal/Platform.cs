/*
 * Windows is pinned at 3, so no member has the value 2.
 */
namespace DevExpress.Utils.Internal
{
    internal enum Platform
    {
        Unicode,
        Mac,
        Windows = 3
    }
}
