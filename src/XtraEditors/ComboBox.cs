/*
 * Keeps ComboBox as an obsolete, toolbox-hidden subclass of ComboBoxEdit that adds nothing beyond
 * its base constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using System.ComponentModel.Design;
namespace DevExpress.XtraEditors {
	[ToolboxItem(false), Obsolete("Use the ComboBoxEdit control instead."), ComVisible(true)]
	public class ComboBox : ComboBoxEdit {
		public ComboBox() : base() {}
	}
}
