/*
 * Paints a check editor by letting the base painter draw the content and then drawing the check
 * through the view info's check painter, which is lent the current cache and glass flag only for
 * that call.
 */
namespace DevExpress.XtraEditors.Drawing {
    using DevExpress.XtraEditors.ViewInfo;
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CheckEditPainter : BaseEditPainter {
        protected override void DrawContent(ControlGraphicsInfoArgs info) {
            // The base content goes down first so the check is painted over it.
            base.DrawContent(info);
            DrawCheck(info);
        }
        public override void Draw(ControlGraphicsInfoArgs info) {
            base.Draw(info);
        }
        protected virtual void DrawCheck(ControlGraphicsInfoArgs info) {
            BaseCheckEditViewInfo editViewInfo = info.ViewInfo as BaseCheckEditViewInfo;
            editViewInfo.CheckInfo.Cache = info.Cache;
            editViewInfo.CheckInfo.IsDrawOnGlass = info.IsDrawOnGlass;
            System.Drawing.Rectangle saveCaptionRect = editViewInfo.CheckInfo.CaptionRect;
            try {
                // When field bindings are shown and a binding text exists, the check painter gets
                // an empty caption rectangle; the saved one is restored in finally.
                if(BaseEditViewInfo.ShowFieldBindings && editViewInfo.GetDataBindingText() != "")
                    editViewInfo.CheckInfo.CaptionRect = System.Drawing.Rectangle.Empty;
                // If the animator draws a frame for the owner editor, only the caption is painted;
                // otherwise the whole check object is drawn.
                if(DevExpress.Utils.Drawing.Animation.XtraAnimator.Current.DrawFrame(info.Cache, editViewInfo.OwnerEdit, 0))
                    editViewInfo.CheckPainter.DrawCaption(editViewInfo.CheckInfo);
                else
                    editViewInfo.CheckPainter.DrawObject(editViewInfo.CheckInfo);
            }
            finally {
                // The cache is cleared so the shared check info does not keep it after this draw.
                editViewInfo.CheckInfo.Cache = null;
                editViewInfo.CheckInfo.CaptionRect = saveCaptionRect;
            }
        }
    }
}
