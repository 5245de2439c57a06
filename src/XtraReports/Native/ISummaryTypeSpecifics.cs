/*
 * Internal contract that reports through a single flag whether an item is a summary.
 */
namespace DevExpress.XtraReports.Native {
 interface ISummaryTypeSpecifics {
  bool IsSummary { get; }
 }
}
