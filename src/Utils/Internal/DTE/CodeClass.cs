/*
 * Declares a COM-imported, type-equivalent view of a code-model class that exposes only its name
 * and full name. Members bind by vtable position, so their order and the gap before them must stay
 * as written.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Internal.DTE
{
    [Guid("B1F42514-91CD-4D3A-8B25-A317D8032B24")]
    [TypeIdentifier]
    [DefaultMember("Name")]
    [CLSCompliant(false)]
    [ComImport]
    [ComVisible(true)]
    public interface CodeClass
    {
        [SpecialName]
        void _VtblGap1_2();
        [DispId(0)]
        string Name { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string FullName { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
