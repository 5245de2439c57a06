/*
 * A form and a user control, each of which creates its UserLookAndFeel on the first read of
 * LookAndFeel, with itself as owner, and reuses it after that. The user control also reports
 * itself as resizable. Its minimum and maximum sizes are its MinimumSize and MaximumSize, it shows
 * no caption, and handlers added to Changed are kept in a private delegate field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The library's form: a WinForms form with a look and feel.
	/// </summary>
	public class XtraForm : Form, ISupportLookAndFeel {
		UserLookAndFeel lookAndFeel;
		public XtraForm() { }
		[DXCategory(CategoryName.Appearance)]
		public virtual UserLookAndFeel LookAndFeel {
			get {
				if(lookAndFeel == null) lookAndFeel = new UserLookAndFeel(this);
				return lookAndFeel;
			}
		}
	}
	/// <summary>
	/// The library's user control: a WinForms user control with a look and feel.
	/// </summary>
	public class XtraUserControl : UserControl, ISupportLookAndFeel, DevExpress.Utils.Controls.IXtraResizableControl {
		UserLookAndFeel lookAndFeel;
		EventHandler resizableChanged;
		public XtraUserControl() { }
		/// <summary>
		/// These are explicit implementations, so the members can only be reached through the
		/// interface.
		/// </summary>
		System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MinSize { get { return MinimumSize; } }
		System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MaxSize { get { return MaximumSize; } }
		bool DevExpress.Utils.Controls.IXtraResizableControl.IsCaptionVisible { get { return false; } }
		event EventHandler DevExpress.Utils.Controls.IXtraResizableControl.Changed {
			add { resizableChanged += value; }
			remove { resizableChanged -= value; }
		}
		[DXCategory(CategoryName.Appearance)]
		public virtual UserLookAndFeel LookAndFeel {
			get {
				if(lookAndFeel == null) lookAndFeel = new UserLookAndFeel(this);
				return lookAndFeel;
			}
		}
	}
}
