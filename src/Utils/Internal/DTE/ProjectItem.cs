/*
 * Declares a COM-imported project item with its name and its file code model, where walking a
 * source file starts: ProjectItem, then FileCodeModel, then CodeElements, then each CodeElement
 * and its Children.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Internal.DTE
{
    [Guid("0B48100A-473E-433C-AB8F-66B9739AB620")]
    [DefaultMember("Name")]
    [TypeIdentifier]
    [CLSCompliant(false)]
    [ComImport]
    [ComVisible(true)]
    public interface ProjectItem
    {
        [SpecialName]
        void _VtblGap1_5();

        [DispId(0)]
        string Name { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Reserves sixteen vtable slots so that FileCodeModel binds at its native position.
        /// </summary>
        [SpecialName]
        void _VtblGap2_16();

        [DispId(117)]
        FileCodeModel FileCodeModel { [DispId(117)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
