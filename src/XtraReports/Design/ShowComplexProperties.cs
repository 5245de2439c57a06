/*
 * Three-way setting for showing complex properties: default, first or last.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Design
{
	[ComVisible(true)]
	public enum ShowComplexProperties
	{
		Default,
		First,
		Last
	}
}
