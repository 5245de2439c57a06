/*
 * Holds file extensions, each with its leading dot, as public string constants for export formats.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.Native {
    /// <summary>
    /// ComVisible(true) makes this public class visible to COM interop.
    /// </summary>
    [ComVisible(true)]
    public class ExportFormatFileExtensions {
        /// <summary>
        /// Being const, each value is compiled into calling assemblies, so changing one requires
        /// those callers to be rebuilt.
        /// </summary>
        public const string Csv = ".csv";
        public const string Docx = ".docx";
        public const string Html = ".html";
        /// <summary>
        /// Html and Htm are separate spellings, so extensions do not map one-to-one onto formats.
        /// </summary>
        public const string Htm = ".htm";
        public const string Mht = ".mht";
        public const string Prnx = ".prnx";
        public const string Pdf = ".pdf";
        public const string Rtf = ".rtf";
        public const string Txt = ".txt";
        public const string Xls = ".xls";
        public const string Xlsx = ".xlsx";
        public const string Xps = ".xps";
        public const string Bmp = ".bmp";
        public const string Gif = ".gif";
        public const string Jpg = ".jpg";
        public const string Png = ".png";
        public const string Tiff = ".tiff";
        public const string Emf = ".emf";
        public const string Wmf = ".wmf";
    }
}
