/*
 * String constants for toolbox attributes: the report toolbox item filter, plus the scheduler
 * reporting toolbox item and its filter.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Design
{
	[
	ComVisible(true)
	]
	public static class AttributeSR
	{
		public const string ToolboxItemFilter = "DevExpress.XtraReports.v18.1";
		public const string SchedulerToolboxItem = "DevExpress.XtraScheduler.Reporting";
		public const string SchedulerToolboxItemFilter = "DevExpress.XtraScheduler.Reporting.Filter";
	}
}
