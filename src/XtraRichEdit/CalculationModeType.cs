/*
 * Whether calculation runs automatically or only when triggered manually.
 */
namespace DevExpress.XtraRichEdit {
	public enum CalculationModeType {
		Automatic,
		Manual,
	}
}
