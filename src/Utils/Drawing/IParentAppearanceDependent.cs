/*
 * Lets an AppearanceObject be assigned as ParentAppearance and read back.
 */
namespace DevExpress.Utils.Drawing {
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IParentAppearanceDependent {
		AppearanceObject ParentAppearance { get; set; }
	}
}
