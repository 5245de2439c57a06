/*
 * Visitor that records whether a given item is met during a walk. Setting Item clears the flag, so
 * assign Item before each pass and read Contains afterwards.
 */
namespace DevExpress.XtraLayout {
    using DevExpress.XtraLayout.Utils;

    public class ContainsHelper : BaseVisitor {

        #region IVisitor Members

        public override void Visit(BaseLayoutItem item) {
            if(item == testItem) contains = true;
        }

        #endregion

        public BaseLayoutItem Item {
            get { return testItem; }
            set { testItem = value; contains = false; }
        }
        public bool Contains { get { return contains; } }
        bool contains = false;
        BaseLayoutItem testItem = null;
    }
}
