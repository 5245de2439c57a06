namespace DevExpress.XtraEditors.ColorPick.Picker {
	using System.Drawing;

	/// <summary>
	/// The layout of the alpha slider and the color whose alpha it shows.
	/// </summary>
	internal class AlphaColorControlViewInfo : ValueSelectorControlViewInfo {
		public AlphaColorControlViewInfo(ValueSelectorControlBase owner) : base(owner) { }
		public Color Color { get; set; }
	}
}
