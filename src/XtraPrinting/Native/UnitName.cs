/*
 * Lists short unit names, each paired with a GraphicsUnit value.
 */
using System.Drawing;

namespace DevExpress.XtraPrinting.Native {
	internal class UnitName {
		internal string name;
		internal GraphicsUnit unit;

		internal UnitName(string name, GraphicsUnit unit) {
			this.name = name;
			this.unit = unit;
		}

		/// <summary>
		/// There are seven entries, each with a distinct name and a distinct unit, in the order
		/// declared here.
		/// </summary>
		internal static readonly UnitName[] names = {
			new UnitName("world", GraphicsUnit.World),
			new UnitName("display", GraphicsUnit.Display),
			new UnitName("px", GraphicsUnit.Pixel),
			new UnitName("pt", GraphicsUnit.Point),
			new UnitName("in", GraphicsUnit.Inch),
			new UnitName("doc", GraphicsUnit.Document),
			new UnitName("mm", GraphicsUnit.Millimeter)
		};
	}
}
