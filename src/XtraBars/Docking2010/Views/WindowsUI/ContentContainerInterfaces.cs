/*
 * Member-less interfaces in two parallel lines, properties and default properties, both based on
 * IBaseProperties, with the document-group versions extending the content-container ones.
 */
using DevExpress.Utils.Base;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
	public interface IContentContainer { }
	public interface IContentContainerProperties : IBaseProperties { }
	public interface IContentContainerDefaultProperties : IBaseProperties { }
	public interface IDocumentGroupProperties : IContentContainerProperties { }
	public interface IDocumentGroupDefaultProperties : IContentContainerDefaultProperties { }
}
