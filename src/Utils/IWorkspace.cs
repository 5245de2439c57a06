/*
 * Declares a COM-visible workspace with a read-only name, a settable path and serialization data.
 * It also declares the change actions and handler delegates used when a workspace collection
 * changes.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils {
	#region IWorkspace
	[ComVisible(true)]
	public interface IWorkspace {
		string Name { get; }
		string Path { get; set; }
		object SerializationData { get; }
	}
	#endregion
	#region Workspace Manager Serialization
	[ComVisible(true)]
	public enum WorkspaceCollectionChangedAction {
		/// <summary>
		/// WorkspaceAdded is zero, the value an uninitialized field holds.
		/// </summary>
		WorkspaceAdded,
		WorkspaceRemoved,
		WorkspaceUpdated,
	}
	[ComVisible(true)]
	public delegate void WorkspaceCollectionChangedEventHandler(object sender, WorkspaceCollectionChangedEventArgs ea);
	[ComVisible(true)]
	public delegate void WorkspaceEventHandler(object sender, WorkspaceEventArgs args);
	#endregion Workspace Manager Serialization
}
