// Stand-in for the camera device layer (DirectShow video capture): the camera control, its
// devices, device list entries and video settings. No device is ever found: the device list is
// empty and the default device is none. Values set on a device or setting are kept.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Camera;

namespace DevExpress.Data.Camera {
	public class CameraDeviceInfo {
		public string Name { get; set; }
	}
	public class CameraDevice {
		public string Name { get; set; }
		public Size Resolution { get; set; }
	}
}
namespace DevExpress.XtraEditors.Camera {
	public class CameraControl : Control {
		public CameraControl() {
			VideoSettings = new CameraVideoSettings();
		}
		public CameraDevice Device { get; set; }
		public CameraVideoSettings VideoSettings { get; private set; }
		public static List<CameraDeviceInfo> GetDevices() { return new List<CameraDeviceInfo>(); }
		public static CameraDevice GetDevice(CameraDeviceInfo deviceInfo) { return null; }
		public static CameraDevice GetDefaultDevice() { return null; }
	}
	public class CameraVideoSetting {
		public int Value { get; set; }
	}
	public class CameraVideoSettings {
		public CameraVideoSetting BacklightCompensation { get; } = new CameraVideoSetting();
		public CameraVideoSetting Brightness { get; } = new CameraVideoSetting();
		public CameraVideoSetting ColorEnable { get; } = new CameraVideoSetting();
		public CameraVideoSetting Contrast { get; } = new CameraVideoSetting();
		public CameraVideoSetting Gain { get; } = new CameraVideoSetting();
		public CameraVideoSetting Gamma { get; } = new CameraVideoSetting();
		public CameraVideoSetting Hue { get; } = new CameraVideoSetting();
		public CameraVideoSetting Saturation { get; } = new CameraVideoSetting();
		public CameraVideoSetting Sharpness { get; } = new CameraVideoSetting();
		public CameraVideoSetting WhiteBalance { get; } = new CameraVideoSetting();
	}
}
