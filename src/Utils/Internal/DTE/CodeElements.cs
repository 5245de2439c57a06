/*
 * Declares the COM-imported collection of code elements, which can be enumerated with foreach or
 * indexed through Item.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Internal.DTE
{
    [Guid("0CFBC2B5-0D4E-11D3-8997-00C04F688DDE")]
    [TypeIdentifier]
    [DefaultMember("Item")]
    [CLSCompliant(false)]
    [ComImport]
    [ComVisible(true)]
    public interface CodeElements : IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the standard COM enumerator id, so this method is what lets foreach
        /// run over the native collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        [SpecialName]
        void _VtblGap1_2();
        /// <summary>
        /// The index is marshaled as a VARIANT, so any boxed value can be passed and the native
        /// side interprets it.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CodeElement Item([MarshalAs(UnmanagedType.Struct)] object index);
    }
}
