// Stand-in for the search box editor's view info and skinned button painter that the accordion's
// search box builds on, and the attribute that marks a user-registered repository item.
// Nothing is measured or painted.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo {
	public class SearchControlViewInfo : BaseEditViewInfo {
		/// <summary>
		/// The view info never sets a prompt color, so NullValuePromptForeColor is always
		/// Color.Empty.
		/// </summary>
		public SearchControlViewInfo(RepositoryItem item) : base(item) { }
		protected internal virtual Color NullValuePromptForeColor { get { return Color.Empty; } }
		protected virtual EditorButtonPainter CreateButtonPainter() { return null; }
		public EditorButtonPainter EditorButtonPainter { get { return null; } }
		public Control OwnerControl { get { return null; } }
		public AppearanceObject Appearance { get { return null; } }
		public Image ContextImage { get { return null; } }
		public Rectangle ContextImageBounds { get { return Rectangle.Empty; } }
	}
}
namespace DevExpress.XtraEditors.Drawing {
	public class SkinEditorButtonPainter : EditorButtonPainter {
		public SkinEditorButtonPainter(ISkinProvider provider) { }
		public ISkinProvider Provider { get { return null; } }
		protected virtual SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, ButtonPredefines kind) { return null; }
	}
}
namespace DevExpress.XtraEditors.Registrator {
	public class UserRepositoryItemAttribute : Attribute {
		/// <summary>
		/// The method name is dropped, unlike the library's attribute, which keeps it so the
		/// registrator can call that method.
		/// </summary>
		public UserRepositoryItemAttribute(string registerMethodName) { }
	}
}
namespace DevExpress.Utils.Drawing {
	public class BasePaintEventArgs : PaintEventArgs {
		public BasePaintEventArgs(GraphicsCache cache, PaintEventArgs e) : base(e.Graphics, e.ClipRectangle) { }
	}
}
namespace DevExpress.XtraBars.Navigation {
	public class NavigationPageBounds { }
	public class NavigationPageFilter { }
}
