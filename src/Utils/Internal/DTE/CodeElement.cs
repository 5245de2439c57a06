/*
 * Declares a COM-imported code-model element with its name, kind and child elements, so a caller
 * can walk a tree by reading Kind and descending through Children. The three gap methods reserve
 * the unused vtable slots between these members so that each property binds to the correct native
 * slot.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Internal.DTE
{
    [Guid("0CFBC2B6-0D4E-11D3-8997-00C04F688DDE")]
    [TypeIdentifier]
    [DefaultMember("Name")]
    [CLSCompliant(false)]
    [ComImport]
    [ComVisible(true)]
    public interface CodeElement
    {
        [SpecialName]
        void _VtblGap1_2();

        [DispId(0)]
        string Name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0)] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [SpecialName]
        void _VtblGap2_2();

        [DispId(5)]
        vsCMElement Kind { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [SpecialName]
        void _VtblGap3_2();

        [DispId(8)]
        CodeElements Children { [DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
