// Stand-in for the printing shape engine: shapes and the line / bezier / path drawing commands.
using System.Collections.ObjectModel;
namespace DevExpress.XtraPrinting.Shape {
	public class RotatedShape { }
}
namespace DevExpress.XtraPrinting.Shape.Native {
	public class ShapeLineCommand { }
	public class ShapeBezierCommand { }
	public class ShapeDrawPathCommand { }
	public class ShapeFillPathCommand { }
	public class ShapeLineCommandCollection : Collection<ShapeLineCommand> { }
}
