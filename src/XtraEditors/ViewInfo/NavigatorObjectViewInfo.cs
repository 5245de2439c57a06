/*
 * Abstract base for one element of a navigator's laid-out button area. It keeps the
 * NavigatorButtonsViewInfo it belongs to and leaves its bounds and minimum size to derived
 * classes. It reaches the owner's button collection through that view info.
 */
using DevExpress.Skins;
using DevExpress.Utils.Internal;
using System.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Buttons;
using DevExpress.Utils.Extensions;
using DevExpress.LookAndFeel;
using DevExpress.Skins.Info;
using DevExpress.Utils;
using System.Runtime.InteropServices;
using DevExpress.Data.Browsing;
using DevExpress.Data;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
	public abstract class NavigatorObjectViewInfo {
		private NavigatorButtonsViewInfo viewInfo;
		public NavigatorObjectViewInfo(NavigatorButtonsViewInfo viewInfo) {
			this.viewInfo = viewInfo;
		}
		public NavigatorButtonsViewInfo ViewInfo { get { return viewInfo; } }
		public abstract Rectangle Bounds { get; set; }
		public abstract Size MinSize { get; }
		/// <summary>
		/// Read through ViewInfo on each access, so the owner passed to the constructor must not be
		/// null.
		/// </summary>
		public NavigatorButtonsBase Buttons { get { return ViewInfo.Buttons; } }
	}
}
