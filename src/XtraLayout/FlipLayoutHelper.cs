/*
 * Visitor that mirrors each item horizontally within its parent's client area and keeps Y. For
 * example, with a client width of 100, an item at X 10 and width 30 moves to X 60. Items with no
 * parent are skipped.
 */
namespace DevExpress.XtraLayout {
    using DevExpress.XtraLayout.Utils;
    using System.Drawing;

    public class FlipLayoutHelper : BaseVisitor {

        #region IVisitor Members

        public override void Visit(BaseLayoutItem item) {
            if(item.Parent == null) return;
            Rectangle clientRect = item.Parent.ViewInfo.ClientArea;
            Rectangle layoutItemRect = item.Bounds;
            item.BeginInit();
            item.Location = new Point(clientRect.Width - layoutItemRect.Right, layoutItemRect.Y);
            item.EndInit();
        }

        #endregion
    }
}
