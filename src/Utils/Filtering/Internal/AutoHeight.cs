/*
 * Height-handling flags. None is zero and the others combine, so Wrap | Trimming is 6.
 */
namespace DevExpress.Utils.Filtering.Internal
{
	using System;
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Flags]
	public enum AutoHeight
    {
		None = 0,
		AutoHeight = 1,
		Wrap = 2,
		Trimming = 4
	}
}
