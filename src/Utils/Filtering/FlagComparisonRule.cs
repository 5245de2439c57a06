/*
 * How flag values are compared: default, contains or equals.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;
	using DevExpress.Data.Filtering;

    [ComVisible(true)]
    public enum FlagComparisonRule
	{
		Default,
		Contains,
		Equals
	}
}
