using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Helpers {
    //
    // Summary:
    //     Defines the column edit types used to export the bands and columns of a wide
    //     grid (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView) or a tree list (DevExpress.XtraTreeList.TreeList).
    [ComVisible(true)]
    public enum ColumnEditTypes {
        // Summary:
        //     The data in this column is exported using the Text Edit (DevExpress.XtraEditors.TextEdit)
        //     editor type.
        Text = 0,
        //
        // Summary:
        //     The data in this column is exported using the CheckBoxEdit (DevExpress.XtraEditors.CheckEdit)
        //     editor type.
        CheckBox = 1,
        //
        // Summary:
        //     The data in this column is exported using the Spin Edit (DevExpress.XtraEditors.SpinEdit)
        //     editor type.
        Number = 2,
        //
        // Summary:
        //     The data in this column is exported using the Progress Bar Edit (DevExpress.XtraEditors.ProgressBarControl)
        //     editor type.
        ProgressBar = 3,
        //
        // Summary:
        //     The data in this column is exported using the Lookup Edit (DevExpress.XtraEditors.LookUpEdit)
        //     editor type.
        Lookup = 4,
        //
        // Summary:
        //     The data in this column is exported using the SparklineEdit (DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit)
        //     editor type.
        Sparkline = 5,
        //
        // Summary:
        //     The data in this column is exported using the ImageEdit (DevExpress.XtraEditors.PictureEdit)
        //     editor type.
        Image = 6,
        //
        // Summary:
        //     The data in this column is exported using the HyperLinkEdit (DevExpress.XtraEditors.HyperLinkEdit)
        //     editor type.
        Hyperlink = 7,
        //
        // Summary:
        //     The data in this column is exported using the Rich Text Editor (DevExpress.XtraRichEdit.RichTextEditor)
        //     editor type.
        RichText = 8,
    }
}
