/*
 * Four visibility modes for layout items; BaseLayoutItem starts at Always.
 */
namespace DevExpress.XtraLayout.Utils {
	public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}
