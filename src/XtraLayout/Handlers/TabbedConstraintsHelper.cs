using System.Drawing;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Handlers {
    /// <summary>
    /// Helper for <see cref="LayoutControlTabbedGroup"/> which implement calculation 
    /// for the size and max and min constraint for items inside.
    /// </summary>
    public class TabbedConstraintsHelper
    {
        /// <summary>
        /// Set by CalculateMinSize to the items that supply the largest min height and width. An
        /// empty collection leaves earlier values in place.
        /// </summary>
        public BaseLayoutItem minWItem = null;
        public BaseLayoutItem minHItem = null;

        public TabbedConstraintsHelper() { }

        /// <summary>
        /// Calculates the minimal size of the specified collection.
        /// </summary>
        /// <param name="collection"><see cref="BaseItemCollection"/></param>
        /// <returns>The calculated size</returns>
        public Size CalculateMinSize(BaseItemCollection collection) {
            // Min size is the largest MinSize on each axis. For example, pages 100x50 and 80x70
            // give 100x70. On a tie, the first item is kept.
            int height = int.MinValue;
            int width = int.MinValue;
            foreach (BaseLayoutItem item in collection) {
                if (item.MinSize.Height > height) {
                    height = item.MinSize.Height;
                    minHItem = item;
                }
                if (item.MinSize.Width > width) {
                    width = item.MinSize.Width;
                    minWItem = item;
                }
            }
            // Empty collections return Size.Empty rather than the int.MinValue seeds.
            if(collection.Count == 0){
                return Size.Empty;
            } else { 
                return new Size(width, height);
            }
        }
        /// <summary>
        /// Calculates the maximum size of the specified collection.
        /// </summary>
        /// <param name="collection"><see cref="BaseItemCollection"/></param>
        /// <returns>The calculated size</returns>
        public static Size CalculateMaxSize(BaseItemCollection collection) {
            // Max size is the smallest MaxSize on each axis. For example, 200x400 and 300x250 give
            // 200x250. An empty collection returns Size.Empty instead of the int.MaxValue seeds.
            int height = int.MaxValue;
            int width = int.MaxValue;
            foreach (BaseLayoutItem item in collection) {
                if(item.MaxSize.Height < height)
                    height = item.MaxSize.Height;
                if (item.MaxSize.Width < width)
                    width = item.MaxSize.Width;
            }
            if(collection.Count == 0){
                return Size.Empty;
            } else {
                return new Size(width, height);
            }
        }
    }
}
