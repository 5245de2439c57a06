/*
 * Claims byte[] as a source and target type on top of whatever the base TypeConverter supports,
 * and hands every other conversion to the base.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DevExpress.Utils.Design {
	// Converts a serializable object to the bytes of the binary formatter and back.
	public class BinaryTypeConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(byte[]) || base.CanConvertTo(context, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			byte[] bytes = value as byte[];
			// Any input that is not a byte array, including null, goes to the base converter.
			if(bytes == null) return base.ConvertFrom(context, culture, value);
			using(MemoryStream stream = new MemoryStream(bytes))
				return new BinaryFormatter().Deserialize(stream);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType != typeof(byte[])) return base.ConvertTo(context, culture, value, destinationType);
			if(value == null) return null;
			using(MemoryStream stream = new MemoryStream()) {
				new BinaryFormatter().Serialize(stream, value);
				// ToArray returns just the bytes written, not the stream's larger internal buffer.
				return stream.ToArray();
			}
		}
	}
}
