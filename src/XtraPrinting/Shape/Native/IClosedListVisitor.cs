/*
 * Visitor callback that receives an element, its predecessor and the element's index in a closed
 * list.
 */
using System;
using DevExpress.XtraPrinting.Shape.Native;
using System.Runtime.InteropServices;
namespace DevExpress.XtraPrinting.Shape.Native 
{
	[ComVisible(true)]
	public interface IClosedListVisitor
	{
		void VisitElement(Object previous, Object current, int currentObjectIndex);
	}
}
