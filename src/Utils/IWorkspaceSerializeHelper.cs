/*
 * Internal contract exposing the WorkspaceManagerSerializer that owns the implementer.
 */
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils {
	internal interface IWorkspaceSerializeHelper {
		WorkspaceManagerSerializer Owner { get; }
	}
}
