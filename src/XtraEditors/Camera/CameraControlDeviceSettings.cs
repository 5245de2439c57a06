/*
 * Presents a camera control's current device and its video adjustments as flat properties that
 * carry serialization attributes, so they can be saved and restored as one settings object. Every
 * getter and setter reads or writes through the owning control instead of keeping its own copy.
 * The device getters return empty values when there is no owner or no device. Three small
 * event-argument classes carry a device, a context item and a rotation angle to handlers.
 */
namespace DevExpress.XtraEditors.Camera {
    using System;
    using DevExpress.Utils;
    using DevExpress.Utils.Serializing;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using System.Runtime.InteropServices;
    using System.Linq;
    using DevExpress.Data.Camera;

    [ComVisible(true)]
    public class CameraControlDeviceSettings {
        const string name = "CameraControlDeviceSettings";
        /// <summary>
        /// Owner given to the constructor; every value is read from or written to it live.
        /// </summary>
        CameraControl _control;

        public CameraControlDeviceSettings(CameraControl owner) {
            _control = owner;
        }

        internal string Name {
            get { return name; }
        }
        
        /// <summary>
        /// Re-read on each access, so it follows the control whenever its device is swapped.
        /// </summary>
        CameraDevice Device {
            get {
                if(_control != null)
                    return _control.Device;
                return null;
            }
        }

        /// <summary>
        /// Setting this replaces the control's device, so the resolution and video values written
        /// after it act on the newly chosen device; it carries the lowest attribute number of the
        /// group.
        /// </summary>
        [XtraSerializableProperty(1)]
        public string DeviceName {
            get {
                if(Device != null)
                    return Device.Name;
                return string.Empty;
            }
            // With no owner the value is ignored; with a name that yields no device,
            // GetDeviceByName hands back the default device rather than clearing it.
            set {
                if(_control != null)
                    _control.Device = GetDeviceByName(value);
            }
        }

        [XtraSerializableProperty(2)]
        public Size DeviceResolution {
            get {
                if(Device != null)
                    return Device.Resolution;
                return Size.Empty;
            }
            set {
                // With no device the value is dropped, and an equal size is not reassigned, so the
                // device is only touched on a real change.
                if(Device == null || Device.Resolution == value)
                    return;
                Device.Resolution = value;
            }
        }

        CameraDevice GetDeviceByName(string name) {
            // string.Equals compares ordinally and case-sensitively, so "Cam" does not match
            // "cam"; with no match cdi is null.
            CameraDeviceInfo cdi = CameraControl.GetDevices().FirstOrDefault(x => string.Equals(x.Name, name));
            CameraDevice d = CameraControl.GetDevice(cdi);
            // Falls back to the default device whenever no device is returned for the name.
            if(d == null)
                return CameraControl.GetDefaultDevice();
            return d;
        }

        /// <summary>
        /// Each of these forwards to the Value of the matching entry in the control's video
        /// settings, with no range check or caching in this class.
        /// </summary>
        [XtraSerializableProperty(3)]
        public int BacklightCompensation {
            get { return _control.VideoSettings.BacklightCompensation.Value; }
            set { _control.VideoSettings.BacklightCompensation.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int Brightness {
            get { return _control.VideoSettings.Brightness.Value; }
            set { _control.VideoSettings.Brightness.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int ColorEnable {
            get { return _control.VideoSettings.ColorEnable.Value; }
            set { _control.VideoSettings.ColorEnable.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int Contrast {
            get { return _control.VideoSettings.Contrast.Value; }
            set { _control.VideoSettings.Contrast.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int Gain {
            get { return _control.VideoSettings.Gain.Value; }
            set { _control.VideoSettings.Gain.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int Gamma {
            get { return _control.VideoSettings.Gamma.Value; }
            set { _control.VideoSettings.Gamma.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int Hue {
            get { return _control.VideoSettings.Hue.Value; }
            set { _control.VideoSettings.Hue.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int Saturation {
            get { return _control.VideoSettings.Saturation.Value; }
            set { _control.VideoSettings.Saturation.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int Sharpness {
            get { return _control.VideoSettings.Sharpness.Value; }
            set { _control.VideoSettings.Sharpness.Value = value; }
        }
        [XtraSerializableProperty(3)]
        public int WhiteBalance {
            get { return _control.VideoSettings.WhiteBalance.Value; }
            set { _control.VideoSettings.WhiteBalance.Value = value; }
        }
    }

    [ComVisible(true)]
    public class CameraDeviceChangedEventArgs : EventArgs {
        public CameraDeviceChangedEventArgs(CameraDevice device) {
            Device = device;
        }
        /// <summary>
        /// Assigned only by the constructor, so handlers see the device the event was raised with.
        /// </summary>
        public CameraDevice Device { get; private set; }
    }

    [ComVisible(true)]
    public class CameraContextButtonCustomizeEventArgs : EventArgs {
        /// <summary>
        /// Assignable only inside this assembly; handlers outside it can only read it.
        /// </summary>
        public ContextItem Item { get; internal set; }
    }

    [ComVisible(true)]
    public class DisplayOrientationChangingEventArgs : EventArgs {
        public RotateAngle RotateAngle { get; set; }
    }
}
