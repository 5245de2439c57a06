using DevExpress.Utils.Drawing;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Popup {
    /// <summary>
    /// Arguments for custom drawing one row of the lookup drop-down. Every member reads the wrapped
    /// row info each time it is called, so values reflect that object at the time of the read
    /// rather than when the arguments were built.
    /// </summary>
    [ComVisible(true)]
    public class LookUpCustomDrawRowArgs : LookUpCustomDrawArgs {
        LookUpRowInfo rowInfo;
        
        /// <summary>
        /// The row info is not checked for null here. A null value only fails later, on the first
        /// member that reads it.
        /// </summary>
        internal LookUpCustomDrawRowArgs(GraphicsCache cache, LookUpRowInfo rowInfo) : base(cache) {
            this.rowInfo = rowInfo;
        }

        /// <summary>
        /// Gets the information object of the currently drawn row.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false)]
        public LookUpRowInfo RowInfo { get { return rowInfo; } }

        /// <summary>
        /// Return the bounding rectangle in which the row is drawn.
        /// </summary>
        public override Rectangle Bounds {
            get {
                // These are the bounds of the whole row, not of a single cell. Use GetCellBounds
                // for one cell.
                return rowInfo.Bounds;
            }
        }

        /// <summary>
        /// Gets the index of the currently drawn row.
        /// </summary>
        public int RowIndex {
            get {
                return rowInfo.RowIndex;
            }
        }

        /// <summary>
        ///  Returns the currently drawn row object.
        /// </summary>
        public object Row {
            get {
                // The row object is fetched on each read, not stored when the arguments are
                // created.
                return rowInfo.GetRow();
            }
        }

        /// <summary>
        /// Gets a column in which the requested cell is displayed.
        /// </summary>
        /// <param name="cellIndex">Integer indicating the position among the other cells, with the left-most cell having index 0.</param>
        /// <returns>Returns a LookUpColumnInfo object associated with the specified cell index.</returns>
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo GetColumn(int cellIndex) {
            // All cell-index members pass the index straight to the row info, so its range rules
            // apply. Index 0 is the left-most cell.
            return rowInfo.GetColumn(cellIndex);
        }

        /// <summary>
        /// Gets the name of the cell which corresponds to the given cell index, that is, the position among the other cells, with the left-most cell having index 0.
        /// Cell names correspond to field names of columns that display them.
        /// </summary>
        /// <param name="cellIndex">An integer, indicating the position among the other cells, with the left-most cell having index 0.</param>
        /// <returns>Returns a string which uniquely identifies the specified cell in the current row.</returns>
        public string GetCellName(int cellIndex) {
            return rowInfo.GetCellName(cellIndex);
        }

        /// <summary>
        /// Gets the value of the cell which corresponds to the given cell index, that is, the position among the other cells, with the left-most cell having index 0.
        /// </summary>
        /// <param name="cellIndex">An integer, indicating the position among the other cells, with the left - most cell having index 0.</param>
        /// <returns>The text displayed in a cell with the specified index when the row isn't focused.</returns>
        public string GetCellValue(int cellIndex) {
            return rowInfo.GetCellValue(cellIndex);
        }

        /// <summary>
        /// Gets the image corresponding to the cell with the specified index where 0 is the index of the left-most cell.
        /// </summary>
        /// <param name="cellIndex">An integer, indicating the position among the other cells, with the left - most cell having index 0.</param>
        /// <returns>The image displayed in a cell with the specified index if the cell contains an image.</returns>
        public Image GetCellImage(int cellIndex) {
            return rowInfo.GetCellImage(cellIndex);
        }

        /// <summary>
        /// Gets the bounds of the cell which corresponds to the given cell index, that is, the position among the other cells, with the left-most cell having index 0.
        /// </summary>
        /// <param name="cellIndex">An integer, indicating the position among the other cells, with the left - most cell having index 0.</param>
        /// <returns>The Rectangle structure which specifies the bounds of the cell with the given index relative to the drawing surface.
        /// </returns>
        public Rectangle GetCellBounds(int cellIndex) {
            return rowInfo.GetCellBounds(cellIndex);
        }

        /// <summary>
        /// Gets a value indicating whether a row is selected.
        /// </summary>
        public bool IsSelected {
            get {
                return rowInfo.GetIsSelected();
            }
        }

        /// <summary>
        /// Returns a value indicating whether the cell with the specified index displays an image.
        /// </summary>
        /// <param name="cellIndex">An integer, indicating the position among the other cells, with the left - most cell having index 0.</param>
        /// <returns>True if the cell with the given index is an image cell; otherwise, False.</returns>
        public bool GetIsImageCell(int cellIndex) {
            return rowInfo.GetIsImageCell(cellIndex);
        }

    }

}
