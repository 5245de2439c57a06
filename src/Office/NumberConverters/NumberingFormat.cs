/*
 * Lists the numbering formats of list levels: decimal or bullet.
 */
namespace DevExpress.Office.NumberConverters {
	public enum NumberingFormat { Decimal, Bullet }
}
