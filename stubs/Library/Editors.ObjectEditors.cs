// Stand-in for the property-grid designers of object values (the type converter and the
// drop-down UI type editor that edit an item's Value or Tag). Designer metadata only.
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.Utils.Editors {
	public class ObjectEditorTypeConverter : TypeConverter { }
	public class UIObjectEditor : UITypeEditor { }
}
