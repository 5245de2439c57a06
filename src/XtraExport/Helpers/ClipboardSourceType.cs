using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Helpers {
    // Summary:
    //     Lists values used to specify how clipboard content should be arranged.
    [ComVisible(true)]
    public enum ClipboardSourceType {
        // Summary:
        //     Describes data as clipboard content in specific type dependent formats.
        Excel = 0,
        //
        // Summary:
        //     Describes data as content of comma-separated values (csv) format.
        Csv = 1,
        //
        // Summary:
        //     Describes data as clipboard content in the XML Spreadsheet format.
        XMLSpreadsheet = 2,
        //
        // Summary:
        //     Describes data as Unicode text.
        UnicodeText = 3,
        //
        // Summary:
        //     Describes data as text.
        Text = 4,
    }
}
