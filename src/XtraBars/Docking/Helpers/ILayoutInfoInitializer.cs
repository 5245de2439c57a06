/*
 * Declares a COM-visible interface with two methods that take a LayoutInfo. Their names place them
 * before and after content is assigned to it.
 */
namespace DevExpress.XtraBars.Docking.Helpers {
	using System.Runtime.InteropServices;
	using DevExpress.XtraBars.Docking;
	using DevExpress.Utils;
	using DevExpress.Utils.Serializing;
	[ComVisible(true)]
	public interface ILayoutInfoInitializer {
		void InitializeBeforeAssignContent(LayoutInfo info);
		void InitializeAfterAssignContent(LayoutInfo info);
	}
}
