/*
 * Visitor that swaps each item's X with Y and its width with its height, mirroring the layout
 * across its diagonal. For example, bounds (10, 20, 30, 40) become (20, 10, 40, 30).
 */
namespace DevExpress.XtraLayout {
    using System.Drawing;
    using Utils;

    public class RotateLayoutHelper : BaseVisitor {

        #region IVisitor Members

        public override void Visit(BaseLayoutItem item) {
            Rectangle sourceBounds = item.Bounds;
            Rectangle newBounds = new Rectangle(sourceBounds.Y, sourceBounds.X, sourceBounds.Height, sourceBounds.Width);
            item.BeginInit();
            item.Size = newBounds.Size;
            item.Location = newBounds.Location;
            item.EndInit();
        }

        #endregion
    }
}
