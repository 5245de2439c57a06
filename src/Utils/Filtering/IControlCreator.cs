/*
 * Builds an editor layout from binding information. DataSource and DataMember are settable, and
 * CreateItem and CreateGroup turn each ElementBindingInfo into a wrapper. AddItemToGroup places
 * items into groups, and CreateGroup takes a parent group, which allows nesting.
 * BeginCreateLayout, BestSize and EndCreateLayout are named for the start, sizing and end of the
 * build.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Windows.Forms;

    using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.DataAccess;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraEditors.Repository;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IControlCreator
	{
		object DataSource { get; set; }

		string DataMember { get; set; }

		IEditorGeneratorItemWrapper CreateItem(ElementBindingInfo bindingInfo);

		IEditorGeneratorGroupWrapper CreateGroup(ElementBindingInfo bindingInfo, IEditorGeneratorGroupWrapper group);

		void AddItemToGroup(IEditorGeneratorItemWrapper item, IEditorGeneratorGroupWrapper group);

        void BeginCreateLayout();

		void BestSize();

		void EndCreateLayout();
	}
}
