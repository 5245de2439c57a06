/*
 * Three ways of combining attributes: default, merge or replace.
 */
namespace DevExpress.Utils.Filtering.Internal
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum AttributesMergeMode
	{
		Default,
		Merge,
		Replace
	}
}
