/*
 * Turns SvgImage values into bytes and back with BinaryTypeConverter, and creates them from
 * streams. Before deserializing, it checks that the bytes begin with a serialized-stream header
 * record. The methods that decode return null instead of throwing when a check or conversion
 * fails.
 */
namespace DevExpress.XtraEditors.Controls {
    using System;
    using System.Linq;
    using System.IO;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.Utils.Design;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils.Menu;

    static class SvgImageBinaryConverter {

        /// <summary>
        /// True only if the array has at least 17 bytes, a major version of 1 or less, a minor
        /// version of 0 or less, and a first byte equal to SerializedStreamHeader (0).
        /// </summary>
        public static bool CheckMSNRBFHeader(byte[] bytes) {
            if(bytes == null) return false;
            MSNRBFHeaderRecord record = new MSNRBFHeaderRecord();
            if(!record.ReadFrom(bytes)) return false;
            return record.binaryHeaderEnum == BinaryHeaderEnum.SerializedStreamHeader;
        }

        public static byte[] ConvertToByteArray(SvgImage image) {
            if(image == null) return null;
            return new BinaryTypeConverter().ConvertTo(image, typeof(byte[])) as byte[];
        }

        public static SvgImage FromByteArray(byte[] bytes) {
            // Any array whose header check fails, such as one whose first byte is not 0, returns
            // null without calling the converter.
            if(!CheckMSNRBFHeader(bytes)) return null;
            SvgImage result = null;
            try {
                result = new BinaryTypeConverter().ConvertFrom(bytes) as SvgImage;
            } catch { }
            return result;
        }

        public static SvgImage FromStream(Stream stream) {
            try {
                // Stream parse errors give null.
                return new SvgImage(stream);
            } catch { }
            return null;
        }

        enum BinaryHeaderEnum : byte {
            SerializedStreamHeader = 0,     //  Must appear at the start of every remoting message
            ClassWithId = 1,                //  Object Instance that uses a Metadata
            SystemClassWithMembers = 2,     //  Object Instance that specifies Metadata
            ClassWithMembers = 3,
            SystemClassWithMembersAndTypes = 4,
            ClassWithMembersAndTypes = 5,   //  Object Instance with Metadata
            BinaryObjectString = 6,         //  Value String
            BinaryArray = 7,
            MemberPrimitiveTyped = 8,
            MemberReference = 9,
            ObjectNull = 10,
            MessageEnd = 11,
            BinaryLibrary = 12,
            ObjectNullMultiple256 = 13,
            ObjectNullMultiple = 14,
            ArraySinglePrimitive = 15,
            ArraySingleObject = 16,
            ArraySingleString = 17,
            MethodCall = 18,
            MethodReturn = 19,
        }

        struct MSNRBFHeaderRecord {

            /// <summary>
            /// 1 + 4 * 4 = 17 bytes: one record-type byte followed by four 32-bit integers at
            /// offsets 1, 5, 9 and 13.
            /// </summary>
            public const int MSNRBFHeaderLenght = 1 + sizeof(Int32) * 4;
            public const int BinaryFormatterMinorVersion = 0;
            public const int BinaryFormatterMajorVersion = 1;

            public BinaryHeaderEnum binaryHeaderEnum;

            public int topId;
            public int headerId;
            public int majorVersion;
            public int minorVersion;

            public bool ReadFrom(byte[] bytes) {
                if(bytes.Length < MSNRBFHeaderLenght) return false;
                byte[] header = bytes.Take(MSNRBFHeaderLenght).ToArray();
                // The major version is at offset 1 + 4 * 2 = 9. It is read and checked first, so a
                // newer format is rejected before the other fields are read.
                majorVersion = GetInt32(header, 1 + sizeof(Int32) * 2);
                if(majorVersion > BinaryFormatterMajorVersion) return false;
                // header[0] is a byte, which matches the enum's underlying type as Enum.IsDefined
                // requires. Values above 19 are rejected.
                if(!Enum.IsDefined(typeof(BinaryHeaderEnum), header[0])) return false;
                binaryHeaderEnum = (BinaryHeaderEnum)header[0];
                topId = GetInt32(header, 1);
                headerId = GetInt32(header, 1 + sizeof(Int32));
                minorVersion = GetInt32(header, 1 + sizeof(Int32) * 3);
                // Example: bytes 13 to 16 equal to 00 00 00 00 give 0 and pass; 01 00 00 00 gives
                // 1 and fails.
                if(minorVersion > BinaryFormatterMinorVersion) return false;
                return true;
            }

            /// <summary>
            /// Little-endian: bytes 01 00 00 00 give 1, and 00 01 00 00 give 256.
            /// </summary>
            int GetInt32(byte[] buffer, int index) {
                return ((int)buffer[index]) |
                        ((int)buffer[index + 1] << 8) |
                        ((int)buffer[index + 2] << 16) |
                        ((int)buffer[index + 3] << 24);
            }
        }
    }
}
