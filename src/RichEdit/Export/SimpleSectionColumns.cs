/*
 * Exposes section column settings as pass-through properties over a ColumnsInfo held by the
 * ModelPropertiesWrapper base. The GetDefaultValue override names
 * DefaultProperties.DefaultColumnsInfo as the default.
 */
using System.Collections.Generic;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
	#region SimpleSectionColumns 
	public class SimpleSectionColumns : ModelPropertiesWrapper<ColumnsInfo>, ISectionColumns, IResettable {
		#region Properties
		public int ColumnCount { get { return InnerProperties.ColumnCount; } set { InnerProperties.ColumnCount = value; } }
		public bool DrawVerticalSeparator { get { return InnerProperties.DrawVerticalSeparator; } set { InnerProperties.DrawVerticalSeparator = value; } }
		public bool EqualWidthColumns { get { return InnerProperties.EqualWidthColumns; } set { InnerProperties.EqualWidthColumns = value; } }
		public int Space { get { return InnerProperties.Space; } set { InnerProperties.Space = value; } }
		#endregion
		public SimpleSectionColumns() {
			Reset();
		}
		/// <summary>
		/// The getter returns the live collection. The setter copies the items of value into it, so
		/// later changes to value do not reach it, and ColumnCount is not updated.
		/// </summary>
		public ICollection<ColumnInfo> Columns {
			get { return InnerProperties.Columns; } 
			set {
				InnerProperties.Columns.Clear();
				InnerProperties.Columns.AddRange(value);
			} 
		}
		protected override ColumnsInfo GetDefaultValue() {
			return DefaultProperties.DefaultColumnsInfo;
		}
	}
	#endregion
}
