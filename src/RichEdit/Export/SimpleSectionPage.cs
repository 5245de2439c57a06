/*
 * Wraps a PageInfo in pass-through properties for page size, orientation and paper kind. The
 * ModelPropertiesWrapper base holds it, and GetDefaultValue names
 * DefaultProperties.DefaultPageInfo.
 */
using System.Drawing.Printing;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
	#region SimpleSectionPage  
	public class SimpleSectionPage : ModelPropertiesWrapper<PageInfo>, ISectionPage, IResettable {
		#region Properties
		public int Height { get { return InnerProperties.Height; } set { InnerProperties.Height = value; } }
		/// <summary>
		/// Landscape, Width and Height are set through separate properties; this wrapper code does
		/// not relate them to one another.
		/// </summary>
		public bool Landscape { get { return InnerProperties.Landscape; } set { InnerProperties.Landscape = value; } }
		public PaperKind PaperKind { get { return InnerProperties.PaperKind; } set { InnerProperties.PaperKind = value; } }
		public int Width { get { return InnerProperties.Width; } set { InnerProperties.Width = value; } }
		#endregion
		public SimpleSectionPage() {
			Reset();
		}
		protected override PageInfo GetDefaultValue() {
			return DefaultProperties.DefaultPageInfo;
		}
	}
	#endregion 
}
