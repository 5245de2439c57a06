/*
 * Declares clear, search and calendar button types that add nothing to EditorButton.
 */
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
	public class ClearButton : EditorButton { }
	public class SearchButton : EditorButton { }
	public class CalendarButton : EditorButton { }
}
