/*
 * Gives read access to a list of document actions; the property has no setter.
 */
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
	public interface IDocumentActionsArgs {
		IList<DocumentAction> DocumentActions { get; }
	}
}
