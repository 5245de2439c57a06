/*
 * Flag values for wizard buttons that combine bitwise.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DevExpress.Utils
{
	/// <summary>
	/// Each member is a distinct bit, so Back | Next is 0x03 and a test reads (value &amp; Next) !=
	/// 0.
	/// </summary>
	[Flags]
	[ComVisible(true)]
	public enum WizardButton
	{
		Back = 0x01,
		Next = 0x02,
		Finish = 0x04,
		DisabledFinish = 0x08,
		Cancel = 0x10
	}
}
