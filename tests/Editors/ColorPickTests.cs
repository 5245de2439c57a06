/*
 * Drives a hue slider derived from ZColorControl through a Press helper that fakes a left-button
 * mouse down at x 5 and a given y.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.ColorPick.Picker;
using Xunit;

namespace Tests.Editors {
	public class ColorPickTests {
		class HueSlider : ZColorControl {
			public void Press(int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, y, 0)); }
		}

		[Fact]
		public void MouseSetsTheHueAndRaisesOneChange() {
			using(var slider = new HueSlider { Width = 20, Height = 200 }) {
				int changed = 0;
				slider.ZValueChanged += (s, e) => changed++;
				slider.Press(50);
				// On a 200-pixel-high slider, y 50 gives 90, which is a quarter of 360. The thumb
				// sits at 50, and the repeated press raises no second change.
				Assert.Equal(90, slider.ZValue);
				slider.Press(50);
				Assert.Equal(1, changed);
				Assert.Equal(50, slider.ViewInfo.ThumbPosition);
			}
		}

		[Fact]
		public void HueIsKeptWithinTheCircle() {
			using(var slider = new HueSlider { Height = 200 }) {
				slider.ZValue = 400;
				Assert.Equal(360, slider.ZValue);
				// Values above 360 clamp to 360, and a press above the top clamps to 0.
				slider.Press(-10);
				Assert.Equal(0, slider.ZValue);
			}
		}
	}
}
