/*
 * Defines the COM-visible contracts for ZIP archives: record signature constants, a compression
 * strategy that writes one stream into another and exposes its CRC-32, bit flag and extra fields,
 * a decompression strategy that returns a stream, and progress items that a complex progress can
 * aggregate.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Zip.Internal {
	[ComVisible(true)]
	public enum ZipSignatures {
		FileRecord = 0x04034B50,
		DataDescriptorRecord = 0x08074B50,
		/// <summary>
		/// This shares its value with DataDescriptorRecord, so the two names compare equal, and a
		/// value read back cannot tell which one was meant.
		/// </summary>
		MultiVolumeArchiveRecord = 0x08074B50,
		ArchiveExtraDataRecord = 0x08064B50,
		FileEntryRecord = 0x02014B50,
		DigitalSignatureRecord = 0x05054B50,
		EndOfCentralDirSignature = 0x06054B50,
	}
	[ComVisible(true)]
	public interface ICompressionStrategy {
		void Compress(Stream sourceStream, Stream targetStream, IZipComplexOperationProgress progress);
		CompressionMethod CompressionMethod { get; }
		int Crc32 { get; }
		short GetGeneralPurposeBitFlag();
		void PrepareExtraFields(IZipExtraFieldCollection extraFields);
	}
	[ComVisible(true)]
	public interface IDecompressionStrategy {
		Stream Decompress(Stream stream);
	}
	[ComVisible(true)]
	public interface IZipOperationProgress {
		double CurrentProgress { get; }
		double Weight { get; }
		bool IsStopped { get; }
		event System.EventHandler NotifyProgress;
		void Stop();
	}
	[ComVisible(true)]
	public interface IZipComplexOperationProgress : IZipOperationProgress {
		void AddOperationProgress(IZipOperationProgress progressItem);
	}
	[ComVisible(true)]
	public delegate bool CopyProgressHandler(int bytesCopied);
}
