/*
 * Saves an object's properties to an XML stream and reads them back. Serialize makes a root
 * element named after appName with one child per property. A Content-visibility property becomes a
 * nested element, recursed into. Any other property that XtraSerializer.IsTextProperty accepts
 * holds its invariant-string value, and the rest are left out. Deserialize walks the root's
 * children and sets properties by element name.
 */
using System.ComponentModel;
using System.IO;
using System.Xml;
using DevExpress.Utils.Serializing;

namespace DevExpress.Utils {
	public class WorkspaceManagerSerializer {
		public void Serialize(string name, object target, Stream stream, string appName, bool acceptNestedObjects) {
			XmlDocument document = new XmlDocument();
			document.AppendChild(document.CreateElement(appName));
			Write(document.DocumentElement, target, acceptNestedObjects);
			document.Save(stream);
		}
		public void Deserialize(object target, Stream stream, string appName) {
			XmlDocument document = new XmlDocument();
			document.Load(stream);
			Read(document.DocumentElement, target);
		}
		static bool IsNested(PropertyDescriptor property) {
			return property.SerializationVisibility == DesignerSerializationVisibility.Content;
		}
		static void Write(XmlElement element, object obj, bool acceptNestedObjects) {
			foreach(PropertyDescriptor property in TypeDescriptor.GetProperties(obj)) {
				XmlElement child = element.OwnerDocument.CreateElement(property.Name);
				if(IsNested(property)) {
					// Nested objects are left out when not accepted; deeper levels always accept
					// them.
					if(!acceptNestedObjects) continue;
					Write(child, property.GetValue(obj), true);
				} else if(XtraSerializer.IsTextProperty(property))
					child.InnerText = property.Converter.ConvertToInvariantString(property.GetValue(obj));
				else continue;
				// Reached only for nested or text properties; the continue statements keep other
				// properties from leaving empty elements.
				element.AppendChild(child);
			}
		}
		static void Read(XmlElement element, object obj) {
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
			foreach(XmlElement child in element.ChildNodes) {
				PropertyDescriptor property = properties[child.Name];
				// Nested content is read into the object the property already holds rather than
				// replacing it.
				if(IsNested(property))
					Read(child, property.GetValue(obj));
				else
					property.SetValue(obj, property.Converter.ConvertFromInvariantString(child.InnerText));
			}
		}
	}
}
