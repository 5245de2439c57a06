/*
 * Paints a form's title bar so that it lines up with a docked navigation pane. When the paint mode
 * includes the pane and the pane is visible with DirectComposition enabled, the caption is split
 * in two. The part above the pane is tinted toward the pane's back color and ends in a vertical
 * border line. The rest of the caption is drawn plainly, and the icon and text move past the pane
 * unless the text fits over a minimized pane. DrawIcon and DrawTextCore record where the icon and
 * text went, and later hit tests, text-width queries and appearance lookups read those flags.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.DirectXPaint.DirectComposition;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.Utils.Text;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon.FormDocking;
using DrawingImage = System.Drawing.Image;
using DrawingRectangle = System.Drawing.Rectangle;

namespace DevExpress.XtraBars.FluentDesignSystem {
    /// <summary>
    /// In Default mode, and whenever CheckNavigationControlSettings fails, each override here
    /// defers to the base painter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FluentDesignFormPainterEx : FluentDesignFormPainter, ISupportChangeCaptionPaintMode {
        /// <summary>
        /// Code that CheckIconBounds returns in place of the incoming result when the point lies
        /// over the icon.
        /// </summary>
        const int HitTestCaptionIcon = 3;
        public FluentDesignFormPainterEx(System.Windows.Forms.Control owner, ISkinProvider provider) : base(owner, provider) {
            // New painters start in the mode that blends the caption with the navigation pane.
            currentPaintMode = FluentDesignCaptionPaintMode.IncludeNavigationControl;
        }
        public void SetCaptionPaintMode(FluentDesignCaptionPaintMode paintMode) {
            currentPaintMode = paintMode;
        }
        /// <summary>
        /// Falls back to the form's Provider when there is no pane, the pane has no ControlInfo, or
        /// its LookAndFeel is null.
        /// </summary>
        internal ISkinProvider NavigationControlLookAndFeel {
            get {
                AccordionControl accordionControl = FluentDesignForm.NavigationControl;
                if (accordionControl != null && accordionControl.ControlInfo != null) {
                    UserLookAndFeel lookAndFeel = accordionControl.ControlInfo.LookAndFeel;
                    if (lookAndFeel != null)
                        return lookAndFeel.ActiveLookAndFeel;
                }
                return Provider;
            }
        }
        public override void DrawIcon(GraphicsCache cache) {
            System.Drawing.Icon icon = GetIcon();
            DrawingRectangle bounds = IconBounds;
            if (bounds.IsEmpty || icon == null)
                return;
            DrawingRectangle recPoint = IconBounds;
            // The icon moves right by the pane width only when the text does not fit over the
            // pane, the mode includes the pane, and the pane settings pass. For example, an icon
            // at X 8 beside a 250-pixel pane is drawn at X 258.
            if (!IsTextInNavigationControlArea(cache) && currentPaintMode == FluentDesignCaptionPaintMode.IncludeNavigationControl && CheckNavigationControlSettings()) {
                // CheckIconBounds reads this flag to hit-test the icon where it was last drawn.
                iconInNavigationControlArea = false;
                recPoint.X += NavigationControl.Width;
                cache.DrawIcon(icon, CheckIconBoundsRightToLeft(recPoint));
            }
            else {
                iconInNavigationControlArea = true;
                cache.DrawIcon(icon, CheckIconBoundsRightToLeft(recPoint));
            }
        }
        /// <summary>
        /// Hit testing relies on the flag from the last DrawIcon. Before the first paint the flag
        /// is false, so the icon is treated as shifted whenever a pane exists.
        /// </summary>
        protected override int CheckIconBounds(Point p, int res) {
            DrawingRectangle iconRect = IconBounds;
            if (!iconInNavigationControlArea && NavigationControl != null && !iconRect.IsEmpty)
                iconRect.X += NavigationControl.Width;
            // When maximized, any caption point left of the icon's right edge counts as the icon;
            // in a right-to-left ribbon form, any point right of its left edge does. Otherwise the
            // point must lie inside the icon rectangle, and if no case matches, res passes through
            // unchanged.
            if (IsXtraFormMaximized) {
                if (!iconRect.IsEmpty) {
                    if (CaptionBounds.Contains(p)) {
                        if (!IsRibbonForm || !IsRightToLeftLayout) {
                            if (iconRect.Right > p.X)
                                res = HitTestCaptionIcon;
                        }
                        else {
                            if (p.X > iconRect.X)
                                res = HitTestCaptionIcon;
                        }
                    }
                }
            }
            else if (iconRect.Contains(p))
                res = HitTestCaptionIcon;
            return res;
        }
        /// <summary>
        /// Clearing the cache makes the next pane caption draw rebuild the element with the current
        /// rectangle.
        /// </summary>
        internal void ResetNavControlCaptionPartElemInfo() {
            this.navControlCaptionPartElemInfo = null;
        }
        protected override void DrawCaptionPart(GraphicsCache cache, DrawingRectangle rect, Color navigationControlBackColor, 
                                                SkinElement skinCaption, bool isRightToLeft, bool isWindowActive) {
            // Color.Empty marks the plain caption part. Any other color, Transparent included,
            // goes to the tinted pane path.
            if(navigationControlBackColor != Color.Empty) {
                DrawNavCtrlCaptionPartCore(cache, rect, navigationControlBackColor, skinCaption, isRightToLeft, isWindowActive);
                return;
            }
            SkinElementInfo captionPart = new SkinElementInfo(skinCaption, rect);
            // Image 0 is the active-window look and image 1 is the inactive one.
            captionPart.ImageIndex = isWindowActive ? 0 : 1;
            captionPart.CorrectImageFormRTL = isRightToLeft;
            DrawSkinElementRegular(cache, captionPart);
        }
        void DrawNavCtrlCaptionPartCore(GraphicsCache cache, DrawingRectangle rect, Color navigationControlBackColor,
                                                SkinElement skinCaption, bool isRightToLeft, bool isWindowActive) {
            // The element info is reused across paints and keeps the rectangle it was created
            // with. It is rebuilt only when missing or when the pane can be resized horizontally,
            // since then its width may change.
            if(this.navControlCaptionPartElemInfo == null || NavigationControl.AllowHorizontalResizing == DevExpress.Utils.DefaultBoolean.True) {
                navControlCaptionPartElemInfo = new SkinElementInfo(skinCaption, rect);
                navControlCaptionPartElemInfo.BackAppearance = (AppearanceObject)AppearanceObject.ControlAppearance.Clone();
            }
            navControlCaptionPartElemInfo.ImageIndex = isWindowActive ? 0 : 1;
            navControlCaptionPartElemInfo.CorrectImageFormRTL = isRightToLeft;
            // The painter needs the active flag because it picks top-edge images itself and draws
            // them without the tint.
            FluentDesignFormSkinElementPainter painter = new FluentDesignFormSkinElementPainter() { IsWindowActive = isWindowActive };
            // The tint is measured from the cloned control appearance's back color, or from its
            // fore color when the back color is empty.
            Color baseColor = object.Equals(navControlCaptionPartElemInfo.BackAppearance.BackColor, Color.Empty) ? 
                                            navControlCaptionPartElemInfo.BackAppearance.ForeColor : navControlCaptionPartElemInfo.BackAppearance.BackColor;
            var rDif = (navigationControlBackColor.R - baseColor.R) / 255.0f;
            var gDif = (navigationControlBackColor.G - baseColor.G) / 255.0f;
            var bDif = (navigationControlBackColor.B - baseColor.B) / 255.0f;
            // With a Transparent pane color (alpha 0) over an opaque base (alpha 255), aDif is -1,
            // so the translation row brings every pixel's alpha to zero.
            var aDif = (navigationControlBackColor.A - baseColor.A) / 255.0f;
            // The last row is the translation row, added after the channel multiply. A caption
            // pixel whose red equals the base red of 200 comes out at 240, so the skin image takes
            // on the pane's red, green, blue and alpha.
            var matrix = new float[][] {
                new float[] {1, 0, 0, 0, 0},
                new float[] {0, 1, 0, 0, 0},
                new float[] {0, 0, 1, 0, 0},
                new float[] {0, 0, 0, 1, 0},
                new float[] {rDif, gDif, bDif, aDif, 1}};
            navControlCaptionPartElemInfo.ColorMatrix = new ColorMatrix(matrix);
            // Drawn through FluentDesignFormSkinElementPainter, which skips this matrix for the
            // top edge images.
            ObjectPainter.DrawObject(cache, painter, navControlCaptionPartElemInfo);
        }
        /// <summary>
        /// Default mode, or no pane, or a pane that is hidden or not using DirectComposition, falls
        /// back to the base painter.
        /// </summary>
        bool UseStandardPainting() {
            return this.currentPaintMode == DevExpress.XtraBars.FluentDesignCaptionPaintMode.Default
                || !CheckNavigationControlSettings();
        }
        /// <summary>
        /// Finds the text's right edge from TextBounds.X plus its measured width, shifted by the
        /// pane width when the last DrawTextCore placed the text outside the pane. For example, X
        /// 40, pane 250 and text width 120 give 410, less InvisibleAreaHeight when maximized.
        /// </summary>
        internal override int GetTextRight(GraphicsCache cache) {
            if (UseStandardPainting()) return base.GetTextRight(cache);
            CheckReady();
            DrawingRectangle rec = TextBounds;
            int leftMarg = rec.X;
            if(!textInNavigationArea)
                leftMarg = IsRightToLeft ? leftMarg -= NavigationControl.Width : leftMarg += NavigationControl.Width;
            int left = leftMarg;
            Size size = CalcBestTextSize(cache, Text, TextBounds);
            int text_right = left + size.Width;
            if(FluentDesignForm.IsMaximized) text_right -= InvisibleAreaHeight;
            return text_right;
        }
        AccordionControl NavigationControl {
            get {
                return FluentDesignForm.NavigationControl;
            }
        }
        protected override void DrawBackground(GraphicsCache cache) {
            if (UseStandardPainting()) {
                base.DrawBackground(cache);
                return;
            }
            // Both background overrides share one routine, so the split caption is painted the
            // same way from either entry point.
            DrawCaptionBackgroundCore(cache, FormBounds);
        }
        protected override void DrawCaptionBackground(GraphicsCache cache, DrawingRectangle formBounds) {
            if(UseStandardPainting()) {
                base.DrawCaptionBackground(cache, formBounds);
                return;
            }
            DrawCaptionBackgroundCore(cache, formBounds);
        }
        void DrawCaptionBackgroundCore(GraphicsCache cache, DrawingRectangle formBounds) {
            int cptHeight = CalcCaptionHeight();
            // The caption is split only when acrylic accent is also on; otherwise one skin
            // rectangle spans the form width.
            if (NavigationControl != null && FluentDesignForm.EnableAcrylicAccent && CheckNavigationControlSettings()) {
                int navigationControlPartWidth = CalcNavigationControlWidth();
                DrawNavigationControlPart(cache, navigationControlPartWidth, cptHeight);
                DrawCaptionTextPart(cache, navigationControlPartWidth, cptHeight);
            }
            else {
                // In right-to-left layout the rectangle starts at CaptionBounds.Width, otherwise
                // at 0.
                DrawingRectangle rec = new DrawingRectangle((IsRightToLeft) ? CaptionBounds.Width : 0, 0, formBounds.Width, cptHeight);
                DrawCaptionPart(cache, rec, Color.Empty, GetSkinCaption(), CheckRightToLeft(), IsWindowActive);
            }
        }
        /// <summary>
        /// The text part begins after the pane part plus the left margin and spans the rest of the
        /// form. With a 250-pixel pane, an 8-pixel margin and a 1000-pixel form, it runs from 258
        /// with width 742; in right-to-left layout it starts at 0 with the same width.
        /// </summary>
        void DrawCaptionTextPart(GraphicsCache cache, int width, int cptHeight) {
            int left = width + Margins.Left;
            int right = FormWidth - left;
            if(IsRightToLeft) left = 0;
            DrawingRectangle r = new DrawingRectangle(left, 0, right, cptHeight);
            DrawCaptionPart(cache, r, Color.Empty, GetSkinCaption(), CheckRightToLeft(), IsWindowActive);
        }
        DrawingRectangle GetCaptionPartBounds(int x, int width, int cptHeight) {
            DrawingRectangle r = new DrawingRectangle(x, 0, width, cptHeight);
            // When maximized, the part moves right by the zoomed left padding and narrows by the
            // total padding width.
            if(NativeMethods.IsZoomed(Handle)) {
                SkinPaddingEdges padding = GetZoomedMargins();
                r.X += padding.Left;
                r.Width -= padding.Width;
            }
            // A resizable pane gets one extra DPI-scaled pixel of width; the cast truncates, so a
            // factor of 1.5 adds 1.
            if(NavigationControl.AllowHorizontalResizing == DevExpress.Utils.DefaultBoolean.True) {
                r.Width += (int)DpiProvider.Default.DpiScaleFactor;
            }
            return r;
        }
        void DrawNavigationControlPart(GraphicsCache cache, int navigationControlPartWidth, int cptHeight) {
            // In right-to-left layout the pane part is anchored to the caption's right edge.
            int x = IsRightToLeft ? CaptionBounds.Right - navigationControlPartWidth : 0;
            DrawingRectangle r = GetCaptionPartBounds(x, navigationControlPartWidth, cptHeight);
            DrawCaptionPart(cache, r, GetNavigationControlBackColor(), GetSkinCaption(), CheckRightToLeft(), IsWindowActive);
            if (NavigationControl != null) {
                Color acrylicColor = NavigationControl.ControlInfo.GetAcrylicBorderColor();
                int lineWidth = (int)DpiProvider.Default.DpiScaleFactor;
                // The border sits one line width inside the pane part, moved by the right margin.
                // A 250-pixel part, a 1-pixel line and an 8-pixel margin give X 257, mirrored as
                // CaptionBounds.Width minus 257 in right-to-left layout.
                int lineX = navigationControlPartWidth - lineWidth + Margins.Right;
                if (IsRightToLeft) lineX = CaptionBounds.Width - lineX;
                const int lineY = 0;
                if(NavigationControl.AllowHorizontalResizing == DevExpress.Utils.DefaultBoolean.True) {
                    // With a resizable pane, the line moves inward by the splitter width, toward
                    // the pane in either direction.
                    int newLineX = !IsRightToLeft ? lineX - NavigationControl.GetSplitterWidth() : lineX + NavigationControl.GetSplitterWidth();
                    cache.DrawLine(newLineX, lineY, newLineX, cptHeight, acrylicColor, lineWidth);
                }
                else {
                    cache.DrawLine(lineX, lineY, lineX, cptHeight, acrylicColor, lineWidth);
                }
            }
        }
        Color GetNavigationControlBackColor() {
            ISupportDirectComposition control = FluentDesignForm.ISDCNavigationControl;
            // When acrylic is on and the pane extends into the title, Transparent is returned, and
            // the color matrix then clears the part's alpha.
            if(FluentDesignForm.FluentDesignFormControl.AcrylicEffectEnabled && FluentDesignForm.ExtendNavigationControlToFormTitle) return Color.Transparent;
            // Otherwise the DirectComposition skin back color is used when the form exposes that
            // interface, and the pane's BackColor when it does not.
            Color color = control != null ? (Color)control.GetSkinBackColor() : NavigationControl.BackColor;
            return color;
        }
        /// <summary>
        /// The zoomed left margin is added here to match the shift that GetCaptionPartBounds
        /// applies to the part.
        /// </summary>
        int CalcNavigationControlWidth() {
            int navigationControlPartWidth = NavigationControl.Width;
            if(NativeMethods.IsZoomed(Handle)) {
                navigationControlPartWidth += GetZoomedMargins().Left;
            }
            return navigationControlPartWidth;
        }
        protected override AppearanceObject GetTextAppearance() {
            AppearanceObject appearance = new FrozenAppearance(GetDefaultAppearance());
            // Text drawn over the pane takes the pane item's fore color, so it matches the pane's
            // background instead of the caption's.
            if (textInNavigationArea && CheckNavigationControlSettings()) {
                FrozenAppearance textAppearance = new FrozenAppearance(GetNavigationControlAppearance());
                appearance.ForeColor = textAppearance.ForeColor;
            }
            appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
            return appearance;
        }
        /// <summary>
        /// The result is computed on the first call and reused afterwards;
        /// ResetNavControlCaptionPartElemInfo does not clear it. A hamburger menu view uses the
        /// hamburger item skin, any other view the accordion item skin, and no pane falls back to
        /// the caption skin.
        /// </summary>
        AppearanceDefault GetNavigationControlAppearance() {
            if(navigationControlTextAppearance != null) return navigationControlTextAppearance;
            SkinElement skin = null;
            if (NavigationControl != null) {
                if (NavigationControl.ViewType != AccordionControlViewType.HamburgerMenu)
                    skin = AccordionControlSkins.GetSkin(NavigationControlLookAndFeel)[AccordionControlSkins.SkinItem];
                else
                    skin = HamburgerMenuSkins.GetSkin(NavigationControlLookAndFeel)[HamburgerMenuSkins.SkinItem];
            }
            if (skin != null)
                navigationControlTextAppearance = skin.GetAppearanceDefault(Provider);
            else
                navigationControlTextAppearance = GetSkinCaption().GetAppearanceDefault(Provider);
            return navigationControlTextAppearance;
        }
        protected override void DrawTextCore(GraphicsCache cache) {
            if (UseStandardPainting()) {
                base.DrawTextCore(cache);
                return;
            }
            if (string.IsNullOrEmpty(Text) || TextBounds.IsEmpty) return;
            // The placement flag must be updated before CorrectTextRectangle, which reads it.
            // Assigning CurrentTextBounds every paint also lets DrawHtmlText notice moved bounds.
            textInNavigationArea = IsTextInNavigationControlArea(cache);
            CurrentTextBounds = CorrectTextRectangle();
            DrawFormText(cache);
        }
        void DrawFormText(GraphicsCache cache) {
            using (AppearanceObject textAppearance = GetTextAppearance()) {
                if (AllowHtmlDraw)
                    DrawHtmlText(cache, textAppearance);
                else DrawTextRegular(cache, textAppearance);
            }
        }
        /// <summary>
        /// The cached HTML layout is recomputed only when the text or its bounds change.
        /// </summary>
        StringInfo info;
        protected override void DrawHtmlText(GraphicsCache cache, AppearanceObject appearance) {
            if (info == null || info.OriginalBounds != CurrentTextBounds || info.SourceString != Text)
                info = StringPainter.Default.Calculate(cache.Graphics, appearance, null,
                    Text, CurrentTextBounds, cache.Paint, HtmlContext);
            StringPainter.Default.DrawString(cache, info);
        }
        /// <summary>
        /// Text counts as over the pane when there is no pane at all, or when the pane is minimized
        /// and the caption text is narrower than it. A pane in the Normal state always pushes the
        /// text past it.
        /// </summary>
        bool IsTextInNavigationControlArea(GraphicsCache cache) {
            Size size = CalcCaptionTextSize(cache);
            if (NavigationControl == null)
                return true;
            if (NavigationControl.OptionsMinimizing.State == AccordionControlState.Normal)
                return false;
            return size.Width < NavigationControl.Width;
        }
        void DrawTextRegular(GraphicsCache cache, AppearanceObject appearance) {
            // The text box keeps the full width and the measured height, centered vertically in
            // the bounds; the shadow is drawn first so the text lands on top.
            Size size = new Size(CurrentTextBounds.Width, CalcTextHeight(cache, appearance));
            DrawingRectangle bounds = RectangleHelper.GetCenterBounds(CurrentTextBounds, size);
            DrawTextShadow(cache, appearance, bounds);
            cache.DrawString(Text, appearance.Font, appearance.GetForeBrush(cache), bounds, appearance.GetStringFormat());
        }
        /// <summary>
        /// Empty means not yet computed; the getter fills it from CorrectTextRectangle on first
        /// read.
        /// </summary>
        DrawingRectangle currentTextBounds = DrawingRectangle.Empty;
        DrawingRectangle CurrentTextBounds {
            get {
                if (currentTextBounds == DrawingRectangle.Empty) currentTextBounds = CorrectTextRectangle();
                return currentTextBounds;
            }
            set { currentTextBounds = value; }
        }
        /// <summary>
        /// When the text sits outside the pane, it moves by the pane width and narrows by the same
        /// amount, then the side margin is applied. X 40, width 600, a 250-pixel pane and an
        /// 8-pixel left margin give X 298 and width 350.
        /// </summary>
        DrawingRectangle CorrectTextRectangle() {
            DrawingRectangle rec = TextBounds;
            int leftMarg = rec.X;
            DrawingRectangle tempRec = TextBounds;
            if (!textInNavigationArea) {
                leftMarg = IsRightToLeft ? leftMarg -= NavigationControl.Width : leftMarg += NavigationControl.Width;
                tempRec.Width -= NavigationControl.Width;
            }
            if(IsRightToLeft)
                tempRec.X = leftMarg - Margins.Right;
            else tempRec.X = leftMarg + Margins.Left;
            return tempRec;
        }
        /// <summary>
        /// All three must hold: a pane exists, DirectComposition is enabled on it, and it is
        /// visible.
        /// </summary>
        bool CheckNavigationControlSettings() {
            return NavigationControl != null && NavigationControl.DirectCompositionEnabled && NavigationControl.Visible;
        }
        protected override void DrawSkinElementRegular(GraphicsCache cache, SkinElementInfo captionPart) {
            // The skin's own caption icon part is masked out, since DrawIcon paints the icon at
            // the shifted position.
            if (currentPaintMode == FluentDesignCaptionPaintMode.IncludeNavigationControl && CheckNavigationControlSettings())
                captionPart.AllowedParts = ~SkinImagePart.CaptionIcon;
            base.DrawSkinElementRegular(cache, captionPart);
        }
        /// <summary>
        /// currentPaintMode is set by the constructor and SetCaptionPaintMode and read by every
        /// split-painting check.
        /// </summary>
        protected FluentDesignCaptionPaintMode currentPaintMode;
        /// <summary>
        /// Written by DrawIcon and read by CheckIconBounds.
        /// </summary>
        bool iconInNavigationControlArea = false;
        SkinElementInfo navControlCaptionPartElemInfo;
        AppearanceDefault navigationControlTextAppearance = null;
        /// <summary>
        /// Written by DrawTextCore and read by text bounds, text width and appearance code.
        /// </summary>
        bool textInNavigationArea = false;
    }
    /// <summary>
    /// Draws pane caption parts: top left, top center and top right images use the active or
    /// inactive image and ignore the tint matrix, while all other parts keep it.
    /// </summary>
    class FluentDesignFormSkinElementPainter : SkinElementPainter {
        public bool IsWindowActive { get; set; }
        protected override void DrawImage(SkinElementInfo info, Func<DrawingImage> getImage, DrawingRectangle imageBounds, DrawingRectangle screenBounds, SkinImageStretch stretch, SkinImagePart part, int imageIndex) {
            int correctImageIndex = imageIndex;
            ColorMatrix previousMatrix = info.ColorMatrix;
            bool titlePart = part == SkinImagePart.TopCenter || part == SkinImagePart.TopLeft || part == SkinImagePart.TopRight;
            if(titlePart) {
                correctImageIndex = IsWindowActive ? 0 : 1;
                info.ColorMatrix = null;
            }
            base.DrawImage(info, getImage, imageBounds, screenBounds, stretch, part, correctImageIndex);
            // The tint matrix is restored after each image, so the next non-top part is still
            // tinted.
            info.ColorMatrix = previousMatrix;
        }
    }
}
