/*
 * Holds table row settings: width and height values, each paired with a unit type that says how to
 * read the number, the row's general flags and grid counts, and a set of Use booleans. The info
 * classes copy all of their values in CopyFrom, while TableRowPropertiesOptions keeps each flag as
 * its own bool and has no copy method.
 */
namespace DevExpress.XtraRichEdit.Model {
	public enum WidthUnitType { Nil, Auto, FiftiethsOfPercent, ModelUnits }
	public enum HeightUnitType { Auto, Minimum, Exact }
	public enum TableRowAlignment { Left, Center, Right }
	/// <summary>
	/// Value is read according to Type. A new instance is Nil with Value 0.
	/// </summary>
	public class WidthUnitInfo : ISupportsCopyFrom<WidthUnitInfo> {
		public WidthUnitType Type { get; set; }
		public int Value { get; set; }
		public void CopyFrom(WidthUnitInfo source) {
			Type = source.Type;
			Value = source.Value;
		}
	}
	/// <summary>
	/// A new instance is Auto with Value 0.
	/// </summary>
	public class HeightUnitInfo : ISupportsCopyFrom<HeightUnitInfo> {
		public HeightUnitType Type { get; set; }
		public int Value { get; set; }
		public void CopyFrom(HeightUnitInfo source) {
			Type = source.Type;
			Value = source.Value;
		}
	}
	public class TableRowGeneralSettingsInfo : ISupportsCopyFrom<TableRowGeneralSettingsInfo> {
		public bool CantSplit { get; set; }
		public bool HideCellMark { get; set; }
		public bool Header { get; set; }
		public int GridBefore { get; set; }
		public int GridAfter { get; set; }
		public TableRowAlignment TableRowAlignment { get; set; }
		/// <summary>
		/// A plain int index that CopyFrom copies as a number; whatever it points to is not copied.
		/// </summary>
		public int ShadingInfoIndex { get; set; }
		public int DivId { get; set; }
		/// <summary>
		/// Copies all eight settings one by one. A null source throws NullReferenceException on the
		/// first read.
		/// </summary>
		public void CopyFrom(TableRowGeneralSettingsInfo source) {
			CantSplit = source.CantSplit;
			HideCellMark = source.HideCellMark;
			Header = source.Header;
			GridBefore = source.GridBefore;
			GridAfter = source.GridAfter;
			TableRowAlignment = source.TableRowAlignment;
			ShadingInfoIndex = source.ShadingInfoIndex;
			DivId = source.DivId;
		}
	}
	/// <summary>
	/// Eight of these twelve flags match TableRowGeneralSettingsInfo's properties one to one.
	/// UseHeight, UseWidthBefore, UseWidthAfter and UseCellSpacing have no counterpart there. A new
	/// instance has every flag false.
	/// </summary>
	public class TableRowPropertiesOptions {
		public bool UseHeight { get; set; }
		public bool UseWidthBefore { get; set; }
		public bool UseWidthAfter { get; set; }
		public bool UseCellSpacing { get; set; }
		public bool UseCantSplit { get; set; }
		public bool UseHideCellMark { get; set; }
		public bool UseHeader { get; set; }
		public bool UseGridBefore { get; set; }
		public bool UseGridAfter { get; set; }
		public bool UseTableRowAlignment { get; set; }
		public bool UseShadingInfoIndex { get; set; }
		public bool UseDivId { get; set; }
	}
}
