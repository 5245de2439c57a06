/*
 * Drag-and-drop handling mode, Standard or Manual, with Standard as the zero value.
 */
namespace DevExpress.XtraRichEdit {
	public enum DragDropMode {
		Standard,
		Manual,
	}
}
