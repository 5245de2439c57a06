/*
 * Loads a sparkline's colors from the skin of the given provider and exposes them to sparkline
 * rendering. Only Color changes after construction: UpdateColor switches it between the normal and
 * the cell-selected skin color. When the provider is null or has no sparkline skin, every color
 * stays Color.Empty and SkinName stays null. The painter then sees a skin-name mismatch on each
 * draw and builds a new provider each time.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using DevExpress.Skins;
using DevExpress.Sparkline.Core;
using System.Drawing;

namespace DevExpress.XtraEditors.Native {
	[ComVisible(true)]
	public class SparklineEditAppearanceProvider : ISparklineAppearanceProvider {
		private readonly Color _colorNormal;
		private readonly Color _colorCellSelected;
		/// <summary>
		/// This is false when the skin defines no cell-selected color, and UpdateColor then leaves
		/// Color at the normal skin color.
		/// </summary>
		private readonly bool hasColorCellSelected;
		public Color Color { get; private set; }
		public Color EndPointColor { get; private set; }
		public Color MarkerColor { get; private set; }
		public Color MaxPointColor { get; private set; }
		public Color MinPointColor { get; private set; }
		public Color NegativePointColor { get; private set; }
		public Color StartPointColor { get; private set; }
		public string SkinName { get; private set; }

		public SparklineEditAppearanceProvider(ISkinProvider skinProvider) {
			if (skinProvider != null) {
				Skin skin = SparklineSkins.GetSkin(skinProvider);
				if (skin == null) return;
				this.SkinName = skinProvider.SkinName;
				_colorNormal = skin.Colors.GetColor(SparklineSkins.Color);
				hasColorCellSelected = skin.Colors.Contains(SparklineSkins.ColorCellSelected);
				// When the skin lacks the selected color, this falls back to the normal color, so
				// both fields hold the same value.
				_colorCellSelected = hasColorCellSelected ? skin.Colors.GetColor(SparklineSkins.ColorCellSelected) : skin.Colors.GetColor(SparklineSkins.Color);
				Color = skin.Colors.GetColor(SparklineSkins.Color);
				EndPointColor = skin.Colors.GetColor(SparklineSkins.ColorEndPoint);
				MarkerColor = skin.Colors.GetColor(SparklineSkins.ColorMarker);
				MaxPointColor = skin.Colors.GetColor(SparklineSkins.ColorMaxPoint);
				MinPointColor = skin.Colors.GetColor(SparklineSkins.ColorMinPoint);
				NegativePointColor = skin.Colors.GetColor(SparklineSkins.ColorNegativePoint);
				StartPointColor = skin.Colors.GetColor(SparklineSkins.ColorStartPoint);
			}
		}
		public void UpdateColor(bool isCellSelected) {
			if (!this.hasColorCellSelected)
				return;
			this.Color = isCellSelected ? this._colorCellSelected : this._colorNormal;
		}
	}
}
