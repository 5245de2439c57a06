/*
 * Skin painters and button types for a TabPane's collapse and more buttons. Each painter takes its
 * background and glyph strip from the navigation pane skin element when the skin has one, and
 * otherwise falls back to elements of the tab or docking skin. The background is drawn into a
 * rotation buffer sized to the button. The glyph is drawn rotated, and optionally flipped, to
 * match the owning buttons panel. Both button classes report fixed predefined indexes, and the
 * collapse button shows only while the pane allows collapsing.
 */
using DevExpress.XtraBars.Docking2010;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraBars.Docking;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.ViewDrawPainters;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Navigation {
    [ComVisible(true)]
    public class TabPaneCollepseButtonPainter : TabPaneNavigationButtonSkinPainter{
        public TabPaneCollepseButtonPainter(ISkinProvider provider) :base(provider) { }
        /// <summary>
        /// Both overrides register nothing, so the base painter's registrations are skipped.
        /// </summary>
        protected override void RegisterPainters() { 
        }
        protected override void RegisterPainters(ISkinProvider provider) { 
        }
        protected override void DrawNavigationPaneButtonBackground(DevExpress.XtraEditors.ButtonPanel.BaseButtonInfo info) {
            Rectangle r = info.Bounds;
            // The buffer must exist at the button's size before DrawObject paints into
            // BitmapRotate.BufferCache.
            BitmapRotate.CreateBufferBitmap(r.Size, true);
            SkinElementInfo ee = new SkinElementInfo(GetBackground(), info.Bounds);
            // Only the docking hide-bar element, which TabPaneMoreButtonPainter falls back to,
            // picks an image by state: 1 when hot or pressed, otherwise 0. Any other element gets
            // -1.
            if (ee.Element.ElementName == DockingSkins.SkinTabHeaderHideBar) {
                ee.ImageIndex = info.Hot || Info.Pressed ? 1 : 0;
            }
            else {
                ee.ImageIndex = -1;
            }
            ee.State = info.State;
            ObjectPainter.DrawObject(BitmapRotate.BufferCache, SkinElementWithoutGlyphPainter.Default, ee);            
        }
        protected internal override DevExpress.Utils.ImageCollection GetGlyphs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) {
            SkinElement skin = GetNavigationPaneSkin()[NavigationPaneSkins.SkinTabPaneCollapseButton];            
            if (skin != null) return skin.Glyph.GetImages();
            // Without a navigation pane element, builds a four-image strip from images 4 to 7 of
            // the tab header button glyph and keeps its image size. That glyph must hold at least
            // eight images.
            skin = TabSkins.GetSkin(SkinProvider)[TabSkins.SkinTabHeaderButton];           
            ImageCollection all = skin.Glyph.GetImages();
            ImageCollection res = new ImageCollection();
            res.ImageSize = all.ImageSize;            
            res.AddImage(all.Images[4]);
            res.AddImage(all.Images[5]);
            res.AddImage(all.Images[6]);
            res.AddImage(all.Images[7]);
            return res;
        }
        protected override object GetOverlapValueFromSkin() {
            // Returns 0, so these buttons get no overlap.
            return 0;
        }
        protected override SkinElement GetBackground() {
            SkinElement res = null;
            res = GetNavigationPaneSkin()[NavigationPaneSkins.SkinTabPaneCollapseButton];
            if (res != null) return res;
            return GetTabSkin()[TabSkins.SkinTabHeaderButton];            
        }

        /// <summary>
        /// Draws no arrow; the button shows only its glyph.
        /// </summary>
        protected override void DrawArrow(DevExpress.XtraEditors.ButtonPanel.BaseButtonInfo info, DevExpress.Utils.Drawing.GraphicsCache cache) {
        }
        protected override void DrawImage(GraphicsCache cache, DevExpress.XtraEditors.ButtonPanel.BaseButtonInfo info) {
            if(!info.HasImage) return;
            Image image = GetActualImage(info);
            Rectangle r = info.ImageBounds;
            RotateObjectPaintHelper helper = RotateObjectPaintHelper.Instance;
            ImagePainterInfo pi = new ImagePainterInfo(info.Cache, r, r.Size, image, AppearanceObject.EmptyAppearance);           
            // With glyph skinning, the image is tinted with the foreground color and drawn by
            // ColoredImagePainter; otherwise a plain ImagePainter is used.
            if (GetAllowGlyphSkinning(info)) pi.ImageAttributes = ImageColorizer.GetColoredAttributes(PaintAppearance.GetForeColor());
            if ((info.State & ObjectState.Disabled) != 0) pi.State = ObjectState.Disabled;            
            ObjectPainter painter = !GetAllowGlyphSkinning(info) ? (ObjectPainter)new ImagePainter() : (ObjectPainter)new ColoredImagePainter();            
            RotationAngle ra = RotationAngle.None;
            // Flipping starts enabled and is kept only if the owning TabPane allows it. With no
            // buttons panel owner, the angle stays None and flip stays true.
            bool flip = true;
            DevExpress.XtraEditors.ButtonPanel.IButtonsPanel owner = GetButtonOwner(info);
            if (owner != null) {
                flip &= (owner.Owner as TabPane).CanFlipExpandButton();
                ra = owner.ButtonRotationAngle;
            }
            helper.DrawRotated(info.Cache, pi, painter, helper.RotateFlipTypeByRotationAngle(ra, flip));
        }            
        
    }
    [ComVisible(true)]
    public class TabPaneMoreButtonPainter : TabPaneCollepseButtonPainter {
        public TabPaneMoreButtonPainter(ISkinProvider provider) :base(provider) { }
        protected override void RegisterPainters() { 
        }
        protected override void RegisterPainters(ISkinProvider provider) { 
        }
        protected override SkinElement GetBackground() {
            SkinElement res = null;
            res = GetNavigationPaneSkin()[NavigationPaneSkins.SkinTabPaneMoreButton];
            if (res != null) return res;
            // Falls back to the docking hide-bar element, which the inherited background drawer
            // gives a hot/pressed image index.
            return GetSkin()[DockingSkins.SkinTabHeaderHideBar];            
        }        
        protected internal override DevExpress.Utils.ImageCollection GetGlyphs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) {
            SkinElement skin = GetNavigationPaneSkin()[NavigationPaneSkins.SkinTabPaneMoreButton];
            if (skin != null) return skin.Glyph.GetImages();            
            skin = TabSkins.GetSkin(SkinProvider)[TabSkins.SkinTabHeaderButton];
            ImageCollection all = skin.Glyph.GetImages();
            ImageCollection res = new ImageCollection();
            res.ImageSize = all.ImageSize;
            // The fallback uses images 16 to 19 of the same tab header button glyph, so that strip
            // must hold at least twenty images.
            res.AddImage(all.Images[16]);
            res.AddImage(all.Images[17]);
            res.AddImage(all.Images[18]);
            res.AddImage(all.Images[19]);            
            return res;
        }        
    }    
    [ComVisible(true)]
    public class TabPaneCollapseButton : DevExpress.XtraEditors.ButtonPanel.DefaultButton, IButton, IPredefinedButton {
        TabPane ownerCore;
        public TabPaneCollapseButton(TabPane owner) {
            SetIsLeft(true);
            this.ownerCore = owner;
        }
        public override bool Visible {
            get {                
                // Assignments to Visible are ignored. Visibility tracks the owner's AllowCollapse
                // and is false for Default as well as for False.
                return ownerCore.AllowCollapse == DevExpress.Utils.DefaultBoolean.True;
            }
            set { }
        }
        int IPredefinedButton.Index {
            // Always reads a fixed 100 (101 for the more button), while writes go to VisibleIndex,
            // so a value set here is not read back through Index.
            get { return 100; }
            set { VisibleIndex = value; }
        }
    }
    [ComVisible(true)]
    public class TabPaneMoreButton : DevExpress.XtraEditors.ButtonPanel.DefaultButton, IButton, IPredefinedButton {
        TabPane ownerCore;
        public TabPaneMoreButton(TabPane owner) {
            // Visible is set once here; unlike the collapse button, it is not tied to the owner.
            Visible = true;
            this.ownerCore = owner;
        }
        int IPredefinedButton.Index {
            get { return 101; }
            set { VisibleIndex = value; }
        }
    }
}
