using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Serializing.Helpers;
using Microsoft.Win32;

namespace DevExpress.Utils {
	public class OptionsLayoutBase { }
}
namespace DevExpress.Utils.Serializing.Helpers {
	public class XtraPropertyInfo {
		public XtraPropertyInfo(string name, object value) {
			Name = name;
			Value = value;
		}
		public string Name { get; private set; }
		public object Value { get; private set; }
	}
	public interface IXtraPropertyCollection : IList<XtraPropertyInfo> { }
	public class XtraPropertyCollection : List<XtraPropertyInfo>, IXtraPropertyCollection { }
}
namespace DevExpress.Utils.Serializing {
	public class XtraObjectInfo {
		public XtraObjectInfo(string name, object instance) {
			Name = name;
			Instance = instance;
		}
		public string Name { get; private set; }
		public object Instance { get; private set; }
	}
	public abstract class XtraSerializer {
		public static XtraObjectInfo[] CreateXtraObjectInfoArray(object obj) {
			return new XtraObjectInfo[] { new XtraObjectInfo(obj.GetType().Name, obj) };
		}
		/// <summary>
		/// The public read-write properties that the designer writes out and that convert from text.
		/// </summary>
		protected static IEnumerable<PropertyDescriptor> GetProperties(object obj) {
			foreach(PropertyDescriptor property in TypeDescriptor.GetProperties(obj)) {
				if(IsTextProperty(property)) yield return property;
			}
		}
		/// <summary>
		/// A read-write property that the designer writes out and whose value converts from text.
		/// </summary>
		internal static bool IsTextProperty(PropertyDescriptor property) {
			return !property.IsReadOnly && property.SerializationVisibility == DesignerSerializationVisibility.Visible && property.Converter.CanConvertFrom(typeof(string));
		}
	}
	/// <summary>
	/// Keeps a layout as string values of a registry key (path under the current user), one value per
	/// property, in a subkey named after the application.
	/// </summary>
	public class RegistryXtraSerializer : XtraSerializer {
		public void Serialize(string path, XtraObjectInfo[] objects, string appName) {
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(path + "\\" + appName)) {
				foreach(XtraObjectInfo info in objects) {
					foreach(PropertyDescriptor property in GetProperties(info.Instance)) {
						string value = property.Converter.ConvertToInvariantString(property.GetValue(info.Instance));
						if(value != null) key.SetValue(property.Name, value);
					}
				}
			}
		}
		/// <summary>
		/// The stored values, or an empty collection when nothing is stored under the path.
		/// </summary>
		public IXtraPropertyCollection Deserialize(string path, string appName, XtraObjectInfo[] objects) {
			XtraPropertyCollection store = new XtraPropertyCollection();
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(path + "\\" + appName)) {
				if(key == null) return store;
				foreach(string name in key.GetValueNames())
					store.Add(new XtraPropertyInfo(name, key.GetValue(name)));
			}
			return store;
		}
		/// <summary>
		/// Sets each stored value that names a property of obj; other values are skipped.
		/// </summary>
		public void DeserializeObject(object obj, IXtraPropertyCollection store, OptionsLayoutBase options) {
			List<PropertyDescriptor> properties = new List<PropertyDescriptor>(GetProperties(obj));
			foreach(XtraPropertyInfo info in store) {
				PropertyDescriptor property = properties.Find(p => p.Name == info.Name);
				if(property != null) property.SetValue(obj, property.Converter.ConvertFromInvariantString((string)info.Value));
			}
		}
	}
}
