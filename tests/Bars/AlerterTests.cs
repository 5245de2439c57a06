/*
 * Tests the alert buttons: a negative ImageDownIndex reads back as -1 while 2 is kept, the pin
 * button's first click sets its Down state and the form's Pin flag and the second clears Pin, and
 * the close button disposes a shown form.
 */
using DevExpress.XtraBars.Alerter;
using Xunit;

namespace Tests.Bars {
	public class AlerterTests {
		[Fact]
		public void NegativeImageDownIndexIsStoredAsNone() {
			var button = new AlertButton(null);
			button.ImageOptions.ImageDownIndex = -5;
			Assert.Equal(-1, button.ImageOptions.ImageDownIndex);
			button.ImageOptions.ImageDownIndex = 2;
			Assert.Equal(2, button.ImageOptions.ImageDownIndex);
		}
		[Fact]
		public void PinClickPinsTheFormAndCloseClickClosesIt() {
			var form = new AlertFormCore();
			var buttons = new AlertButtonCollection();
			var pin = new AlertPinButton(form, buttons);
			pin.OnClick();
			Assert.True(pin.Down);
			Assert.True(form.Pin);
			pin.OnClick();
			Assert.False(form.Pin);
			form.Show();
			new AlertCloseButton(form, buttons).OnClick();
			Assert.True(form.IsDisposed);
		}
	}
}
