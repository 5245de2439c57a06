/*
 * Tab position values. Default is zero, followed by Single, Left, Center and Right.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum XPTabPagePosition { Default, Single, Left, Center, Right  }
}
