/*
 * ZIP extra fields carry a 16-bit id and size and can read, apply and write themselves. A
 * collection sizes and writes them for a given ExtraFieldType, and a factory builds one from a
 * header id.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Zip.Internal {
	[Flags]
	[ComVisible(true)]
	public enum ExtraFieldType {
		LocalHeader             = 0x01,
		CentralDirectoryEntry   = 0x02,
		/// <summary>
		/// Both equals LocalHeader | CentralDirectoryEntry (1 | 2 = 3), so a test for either flag
		/// is true on it.
		/// </summary>
		Both                    = 0x03, 
	}
	[ComVisible(true)]
	public interface IZipExtraField {
		ExtraFieldType Type { get; }
		short Id { get; }
		short ContentSize { get; }
		void AssignRawData(BinaryReader reader);
		void Apply(InternalZipFile zipFile);
		void Write(BinaryWriter writer);
	}
	[ComVisible(true)]
	public interface IZipExtraFieldCollection {
		Int16 CalculateSize(ExtraFieldType fieldType);
		void Write(BinaryWriter writer, ExtraFieldType fieldType);
		void Add(IZipExtraField field);
	}
	[ComVisible(true)]
	public interface IZipExtraFieldFactory {
		IZipExtraField Create(Int32 headerId);
	}
}
