/*
 * Creates a RotatedShape and exposes an associated shape Type.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.Shape.Native
{
	[ComVisible(true)]
	public interface IShapeFactory
	{
		RotatedShape CreateShape();
		Type ShapeType { get; }
	}
}
