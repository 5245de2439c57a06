/*
 * Visitor with one method for each of four shape command types: line, Bezier, draw path and fill
 * path.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.Shape.Native {
	[ComVisible(true)]
	public interface IShapeCommandVisitor {
		void VisitShapeLineCommand(ShapeLineCommand command);
		void VisitShapeBezierCommand(ShapeBezierCommand command);
		void VisitShapeDrawPathCommand(ShapeDrawPathCommand command);
		void VisitShapeFillPathCommand(ShapeFillPathCommand command);
	}
}
