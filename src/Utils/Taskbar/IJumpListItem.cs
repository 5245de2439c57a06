/*
 * Marker interface for jump list items; it declares no members.
 */
namespace DevExpress.Utils.Taskbar {
	public interface IJumpListItem { }
}
