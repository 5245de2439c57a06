/*
 * Declares the COM-imported code model of one file, exposing only its code elements. The gap
 * reserves three vtable slots before that property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Internal.DTE
{
    [Guid("ED1A3F99-4477-11D3-89BF-00C04F688DDE")]
    [TypeIdentifier]
    [CLSCompliant(false)]
    [ComImport]
    [ComVisible(true)]
    public interface FileCodeModel
    {
        [SpecialName]
        void _VtblGap1_3();
        [DispId(4)]
        CodeElements CodeElements { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
