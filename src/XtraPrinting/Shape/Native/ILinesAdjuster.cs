/*
 * Turns a pair of line commands into a collection of line commands.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.Shape.Native
{
	[ComVisible(true)]
	public interface ILinesAdjuster
	{
		ShapeLineCommandCollection AdjustLines(ShapeLineCommand line1, ShapeLineCommand line2);
	}
}
