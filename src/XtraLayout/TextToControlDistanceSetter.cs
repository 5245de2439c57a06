/*
 * Visitor that sets the distance given at construction as TextToControlDistance on each visited
 * LayoutControlItem; other item kinds are left unchanged.
 */
namespace DevExpress.XtraLayout {
using Utils;
    
    internal class TextToControlDistanceSetter : BaseVisitor {
        public TextToControlDistanceSetter(int newDistance){
            distance = newDistance;
        }
        public override void Visit(BaseLayoutItem item){
            LayoutControlItem layoutControlItem = item as LayoutControlItem;
            if(layoutControlItem != null) layoutControlItem.TextToControlDistance = distance;
        }
        
        private int distance;
    }
}
