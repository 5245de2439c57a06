// Stand-in: the designer-side dialogs that src/Utils/Design and src/Utils/Editors build on
// (the attributes drop-down form; the collection editor's event args; the image gallery and SVG
// palette interfaces; the SVG image, whose stream constructor reads an SVG document, XML whose
// root element is svg, and throws for anything else). Nothing paints, measures or loads data.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Design {
	public delegate void RowDeletedEventHandler(object sender, EventArgs e);
	public delegate void RowDeletingEventHandler(object sender, EventArgs e);
	public delegate void MultiColumnListBoxCustomDrawCellEventHandler(object sender, EventArgs e);
	public enum ImageType { }
	public interface ISvgPaletteProvider { }
	public interface IDXImagesProvider { }
}
namespace DevExpress.Utils.Design.Internal {
	public class CollectionChangedEventArgs : EventArgs { }
	public class PropertyItemChangedEventArgs : EventArgs { }
	public class SelectedItemChangedEventArgs : EventArgs { }
	public class CollectionChangingEventArgs : EventArgs { }
}
namespace DevExpress.Utils.Svg {
	[Serializable]
	public class SvgImage {
		public SvgImage() { }
		public SvgImage(System.IO.Stream stream) {
			var document = new System.Xml.XmlDocument();
			document.Load(stream);
			if(document.DocumentElement.LocalName != "svg") throw new FormatException("The stream holds no SVG document.");
		}
	}
}
namespace DevExpress.Utils.Editors {
	public class AttributesEditorForm : UserControl {
		public AttributesEditorForm(AttributesEditor editor) { }
		public object EditValue { get; set; }
	}
}
