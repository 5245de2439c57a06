/*
 * Exercises CameraControlDeviceSettings in two states. With a null owner, the name and resolution
 * read as empty and setting them has no visible effect. With an owning CameraControl, the settings
 * read from and write to the control's Device.
 */
using System.Drawing;
using DevExpress.Data.Camera;
using DevExpress.XtraEditors.Camera;
using Xunit;

namespace Tests.Editors {
	public class CameraTests {
		[Fact]
		public void SettingsWithoutOwnerAreEmpty() {
			var settings = new CameraControlDeviceSettings(null);
			Assert.Equal(string.Empty, settings.DeviceName);
			Assert.Equal(Size.Empty, settings.DeviceResolution);
			settings.DeviceName = "Cam";
			settings.DeviceResolution = new Size(640, 480);
			Assert.Equal(string.Empty, settings.DeviceName);
		}

		[Fact]
		public void UnknownDeviceNameSelectsTheDefaultDevice() {
			var control = new CameraControl { Device = new CameraDevice { Name = "Cam", Resolution = new Size(320, 240) } };
			var settings = new CameraControlDeviceSettings(control);
			Assert.Equal("Cam", settings.DeviceName);
			settings.DeviceResolution = new Size(640, 480);
			Assert.Equal(new Size(640, 480), control.Device.Resolution);
			// No device is named "Unknown", so the setter falls back to
			// CameraControl.GetDefaultDevice, which must hand back the same instance on each call
			// for Assert.Same to pass.
			settings.DeviceName = "Unknown";
			Assert.Same(CameraControl.GetDefaultDevice(), control.Device);
		}
	}
}
