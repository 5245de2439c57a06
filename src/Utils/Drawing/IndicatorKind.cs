/*
 * Five indicator kinds: header, row, row footer, detail and band.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum IndicatorKind { Header, Row, RowFooter, Detail, Band }
}
