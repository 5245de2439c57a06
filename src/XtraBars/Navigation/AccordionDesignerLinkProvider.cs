/*
 * Shows, in design mode only, a hint and an underlined "Run Designer" label centered in an empty
 * accordion. Calculate must run before DrawLink. It measures both strings and stores LinkBounds
 * and HintBounds, or empties them when there is too little room or the control has content.
 * Outside design mode it returns and leaves the bounds as they were. DrawLink does nothing when
 * the bounds are empty, and OnMouseMove and OnMouseLeave keep IsInLink in step with whether the
 * pointer is over the link.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.Skins;

namespace DevExpress.XtraBars.Navigation {
    [ComVisible(true)]
    public class AccordionDesignerLinkProvider {
        static readonly string DesignLinkHint = "Customize the control using context menus, smart tags and Designer";
        static readonly string DesignLinkText = "Run Designer";
        static readonly Font DefaultSegoeUIFont = SegoeUIFontsCache.GetSegoeUIFont(0.0f);

        public AccordionDesignerLinkProvider(AccordionControlViewInfo viewInfo) {
            ViewInfo = viewInfo;
        }

        private bool isInLink;

        AccordionControlViewInfo ViewInfo { get; set; }
        public void DrawLink(GraphicsCache cache) {
            // Calculate empties both rectangles when the link should not show, so these checks
            // stop drawing.
            if(LinkBounds.Width <= 0 || LinkBounds.Height <= 0 || HintBounds.Width <= 0 || HintBounds.Width <= 0)
                return;
            using (AppearanceObject appearance = new AppearanceObject() { Font = DefaultSegoeUIFont }) {
                appearance.TextOptions.WordWrap = WordWrap.Wrap;
                appearance.TextOptions.HAlignment = HorzAlignment.Center;
                Color backColor = ViewInfo.GetBackColor();
                Color textColor = ViewInfo.GetItemDefaultForeColor();
                // Each channel is halfway between the text and back colors. For example, black
                // text on white gives (127,127,127).
                appearance.ForeColor = Color.FromArgb((int)(0.5 * textColor.R + 0.5 * backColor.R), (int)(0.5 * textColor.G + 0.5 * backColor.G), (int)(0.5 * textColor.B + 0.5 * backColor.B));
                appearance.DrawString(cache, DesignLinkHint, HintBounds);
                appearance.ForeColor = Color.FromArgb(37, 128, 220);
                appearance.FontStyleDelta = FontStyle.Underline;
                appearance.DrawString(cache, DesignLinkText, LinkBounds);
            }            
        }
        Rectangle LinkBounds { get; set; }
        Rectangle HintBounds { get; set; }
        public void Calculate(GraphicsCache cache) {
            if(!IsDesignMode) return;
            Rectangle contentRect = ViewInfo.ContentRect;
            // Leaves 90 scaled pixels of margin. A width of 300 gives 210 at 100% and 165 at 150%,
            // and anything under 50 hides the link.
            int maxWidth = contentRect.Width - (int)(90 * DpiProvider.Default.DpiScaleFactor);
            if(maxWidth < 50 || !ShouldShowDesignerLink) {
                LinkBounds = HintBounds = Rectangle.Empty;
                return;
            }
            using (AppearanceObject appearance = new AppearanceObject() { Font = DefaultSegoeUIFont }) {
                appearance.TextOptions.WordWrap = WordWrap.Wrap;
                appearance.TextOptions.HAlignment = HorzAlignment.Center;
                Size hintSize = appearance.CalcTextSize(cache, DesignLinkHint, maxWidth).ToSize();
                Size linkSize = appearance.CalcTextSize(cache, DesignLinkText, 0).ToSize();
                int distance = (int)(10 * DpiProvider.Default.DpiScaleFactor);
                int totalHeight = linkSize.Height + distance + hintSize.Height;
                // At least 50 pixels of height must remain beyond the hint, the gap and the link.
                if(totalHeight + 50 > contentRect.Height) {
                    LinkBounds = HintBounds = Rectangle.Empty;
                    return;
                }
                // The hint, gap and link are centered as one block. With Y=0, height 400, a total
                // of 60 and a link height of 20, the hint top is 170 and the link top is 210.
                LinkBounds = new Rectangle((contentRect.Width - linkSize.Width) / 2, contentRect.Y + (contentRect.Height + totalHeight) / 2 - linkSize.Height, linkSize.Width, linkSize.Height);
                HintBounds = new Rectangle((contentRect.Width - hintSize.Width) / 2, contentRect.Y + (contentRect.Height - totalHeight) / 2, hintSize.Width, hintSize.Height);
            }                       
        }
        bool ShouldShowDesignerLink {
            get {
                // Shows the link when there are no groups, or a single group without child
                // elements.
                if(ViewInfo.ElementsInfo.Count == 0) return true;
                if(ViewInfo.ElementsInfo.Count > 1) return false;
                AccordionGroupViewInfo vi = ViewInfo.ElementsInfo[0];
                return vi.ElementsInfo == null || vi.ElementsInfo.Count == 0;
            }
        }
        internal bool IsInLink {
            get { return isInLink; }
            set {
                // Repeated mouse moves inside or outside the link change nothing.
                if(IsInLink == value) return;
                isInLink = value;
            }
        }
        bool IsDesignMode { get { return ViewInfo.AccordionControl != null && ViewInfo.AccordionControl.IsDesignMode; } }

        public void OnMouseMove(MouseEventArgs e) {
            IsInLink = LinkBounds.Contains(e.Location);
        }
        public void OnMouseLeave() {
            IsInLink = false;
        }
    }
}
