/*
 * Chooses the skin elements, back color, integer metrics and padding that the accordion control
 * draws with, and falls back from one skin to another when an element or property is missing. In
 * the hamburger-menu view, most lookups try the hamburger-menu skin first and then the
 * accordion-control skin. Many then drop to an element from the navigation pane, nav bar, grid or
 * common skin. The class holds no state beyond constant names, so its methods can be called in any
 * order.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Navigation {
    [ComVisible(true)]
    public static class AccordionSkinElementManager {
        /// <summary>
        /// Names of the skins GetControlExpandButton falls back to, one for dark and one for light
        /// look-and-feels.
        /// </summary>
        static readonly string DevExpressDarkStyle = "DevExpress Dark Style";
        static readonly string DevExpressStyle = "DevExpress Style";
        /// <summary>
        /// Keys looked up in the Properties table of the hamburger-menu or accordion skin.
        /// </summary>
        static readonly string OptDistanceBetweenRootGroups = "DistanceBetweenRootGroups";
        static readonly string OptChildItemOffset = "ChildItemOffset";
        static readonly string OptTextToIconDistance = "TextToIconDistance";
        static readonly string OptTextOffsetIfIconDoesNotExist = "TextOffsetIfIconDoesNotExist";
        static readonly string OptChildItemWithoutExpandButtonAdditionalOffset = "ChildItemWithoutExpandButtonAdditionalOffset";
        static readonly string OptContentContainerPadding = "ContentContainerPadding";

        /// <summary>
        /// Only the hamburger-menu view consults the hamburger skin, and only when that skin exists
        /// and holds the named element. Any other view, or a miss, reads the accordion skin, whose
        /// answer may be null, and a null answer triggers each caller's own fallback.
        /// </summary>
        static SkinElement GetSkinElement(ISkinProvider provider, AccordionControlViewType view, string name) {
            if(view == AccordionControlViewType.HamburgerMenu) {
                Skin skin = HamburgerMenuSkins.GetSkin(provider);
                if(skin != null) {
                    SkinElement element = skin[name];
                    if(element != null) return element;
                }
            }
            return AccordionControlSkins.GetSkin(provider)[name];
        }
        /// <summary>
        /// The state argument matters only after both accordion lookups miss. A pressed state then
        /// selects the navigation pane's selected-item element, and any other state selects its
        /// plain item.
        /// </summary>
        public static SkinElement GetItem(ISkinProvider provider, AccordionControlViewType view, ObjectState state = ObjectState.Normal) {
            SkinElement element = GetSkinElement(provider, view, AccordionControlSkins.SkinItem);
            if(element != null) return element;
            if(state == ObjectState.Pressed)
                return NavPaneSkins.GetSkin(provider)[NavPaneSkins.SkinItemSelected];
            return NavPaneSkins.GetSkin(provider)[NavPaneSkins.SkinItem];
        }
        /// <summary>
        /// Uses the same fallback as GetItem, keyed by the group element name instead of the item
        /// name.
        /// </summary>
        public static SkinElement GetGroup(ISkinProvider provider, AccordionControlViewType view, ObjectState state = ObjectState.Normal) {
            SkinElement element = GetSkinElement(provider, view, AccordionControlSkins.SkinGroup);
            if(element != null) return element;
            if(state == ObjectState.Pressed)
                return NavPaneSkins.GetSkin(provider)[NavPaneSkins.SkinItemSelected];
            return NavPaneSkins.GetSkin(provider)[NavPaneSkins.SkinItem];
        }
        /// <summary>
        /// When neither skin has a root group element, the nav bar group header is drawn in its
        /// place.
        /// </summary>
        public static SkinElement GetRootGroup(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement element = GetSkinElement(provider, view, AccordionControlSkins.SkinRootGroup);
            if(element == null)
                return NavBarSkins.GetSkin(provider)[NavBarSkins.SkinGroupHeader];
            return element;
        }
        /// <summary>
        /// The three pane-footer lookups fall back to the navigation pane's overflow panel
        /// elements: item, expand item and background.
        /// </summary>
        public static SkinElement GetPaneFooterItem(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement element = GetSkinElement(provider, view, AccordionControlSkins.SkinNavigationPanelItem);
            if(element == null)
                return NavPaneSkins.GetSkin(provider)[NavPaneSkins.SkinOverflowPanelItem];
            return element;
        }
        public static SkinElement GetPaneFooterMoreItem(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement element = GetSkinElement(provider, view, AccordionControlSkins.SkinNavigationPanelMoreItem);
            if(element == null)
                return NavPaneSkins.GetSkin(provider)[NavPaneSkins.SkinOverflowPanelExpandItem];
            return element;
        }
        public static SkinElement GetPaneFooterBackground(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement element = GetSkinElement(provider, view, AccordionControlSkins.SkinNavigationPanelBackground);
            if(element == null)
                return NavPaneSkins.GetSkin(provider)[NavPaneSkins.SkinOverflowPanel];
            return element;
        }
        /// <summary>
        /// Unlike the view-aware lookups, this tries the hamburger skin's top panel background for
        /// every view before it falls back to the accordion background.
        /// </summary>
        public static SkinElement GetHeaderPanelBackground(ISkinProvider provider) {
            Skin skin = HamburgerMenuSkins.GetSkin(provider);
            if(skin != null) {
                SkinElement element = skin[HamburgerMenuSkins.SkinTopPanelBackground];
                if(element != null) return element;
            }
            return AccordionControlSkins.GetSkin(provider)[AccordionControlSkins.SkinBackground];
        }
        /// <summary>
        /// Four-step chain. In the hamburger view it tries the hamburger minimized element, then
        /// the hamburger item. For any view it then tries the accordion minimized element, and
        /// finally the accordion item, which is returned even if it is null.
        /// </summary>
        public static SkinElement GetMinimizedElement(ISkinProvider provider, AccordionControlViewType view) {
            Skin skin;
            SkinElement element;
            if(view == AccordionControlViewType.HamburgerMenu) {
                skin = HamburgerMenuSkins.GetSkin(provider);
                if(skin != null) {
                    element = skin[HamburgerMenuSkins.SkinMinimizedElement];
                    if(element != null) return element;
                    element = skin[HamburgerMenuSkins.SkinItem];
                    if(element != null) return element;
                }
            }
            skin = AccordionControlSkins.GetSkin(provider);
            element = skin[AccordionControlSkins.SkinMinimizedElement];
            if(element != null) return element;
            return skin[AccordionControlSkins.SkinItem];
        }
        /// <summary>
        /// The root group open and close buttons fall back to the nav bar group buttons of the
        /// matching direction.
        /// </summary>
        public static SkinElement GetRootGroupCloseButton(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement result = GetSkinElement(provider, view, AccordionControlSkins.SkinRootGroupCloseButton);
            if(result != null) return result;
            return NavBarSkins.GetSkin(provider)[NavBarSkins.SkinGroupCloseButton];
        }
        public static SkinElement GetRootGroupOpenButton(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement result = GetSkinElement(provider, view, AccordionControlSkins.SkinRootGroupOpenButton);
            if(result != null) return result;
            return NavBarSkins.GetSkin(provider)[NavBarSkins.SkinGroupOpenButton];
        }
        /// <summary>
        /// Both the open and the close group buttons fall back to the same grid plus-minus element.
        /// </summary>
        public static SkinElement GetGroupOpenButton(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement result = GetSkinElement(provider, view, AccordionControlSkins.SkinGroupOpenButton);
            if(result != null) return result;
            return GridSkins.GetSkin(provider)[GridSkins.SkinPlusMinus];
        }
        public static SkinElement GetGroupCloseButton(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement result = GetSkinElement(provider, view, AccordionControlSkins.SkinGroupCloseButton);
            if(result != null) return result;
            return GridSkins.GetSkin(provider)[GridSkins.SkinPlusMinus];
        }
        public static Color GetBackColor(ISkinProvider provider, AccordionControlViewType view) {
            // The accordion background (hamburger first in that view) wins, and the nav bar
            // background is used otherwise; only the element's back color is returned.
            SkinElement background = GetSkinElement(provider, view, AccordionControlSkins.SkinBackground); ;
            if(background == null)
                background = NavBarSkins.GetSkin(provider)[NavBarSkins.SkinBackground];
            return background.Color.GetBackColor();
        }
        /// <summary>
        /// Falls back through GetSeparator, so a miss runs three steps: the minimized separator,
        /// then the separator, then the common label line.
        /// </summary>
        public static SkinElement GetMinimizedSeparator(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement result = GetSkinElement(provider, view, AccordionControlSkins.SkinMinimizedSeparator);          
            if(result != null) return result;
            return GetSeparator(provider, view);
        }
        public static SkinElement GetSeparator(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement result = GetSkinElement(provider, view, AccordionControlSkins.SkinSeparator);
            if(result != null) return result;
            return CommonSkins.GetSkin(provider)[CommonSkins.SkinLabelLine];
        }
        /// <summary>
        /// Only the accordion skin of the current look and feel is tried first. When it lacks the
        /// element, the fallback skin is chosen by whether the look and feel is dark, and null is
        /// returned if SkinManager supplies no such skin.
        /// </summary>
        public static SkinElement GetControlExpandButton(UserLookAndFeel provider) {
            SkinElement result = AccordionControlSkins.GetSkin(provider)[AccordionControlSkins.SkinExpandButton];
            if(result == null) {
                Skin skin;
                if(FrameHelper.IsDarkSkin(provider))
                    skin = SkinManager.Default.GetSkin(DevExpress.Skins.SkinProductId.AccordionControl, DevExpressDarkStyle);
                else
                    skin = SkinManager.Default.GetSkin(DevExpress.Skins.SkinProductId.AccordionControl, DevExpressStyle);
                if(skin == null) return null;
                return skin[AccordionControlSkins.SkinExpandButton];
            }
            return result;
        }
        /// <summary>
        /// Returns the hamburger skin in that view when it exists, and otherwise the accordion
        /// skin.
        /// </summary>
        static Skin GetSkin(ISkinProvider provider, AccordionControlViewType view) {
            if(view == AccordionControlViewType.HamburgerMenu) {
                Skin hamburgerMenuSkin = HamburgerMenuSkins.GetSkin(provider);
                if(hamburgerMenuSkin != null)
                    return hamburgerMenuSkin;
            }
            return AccordionControlSkins.GetSkin(provider);
        }
        /// <summary>
        /// -1 marks a property as absent from the hamburger skin, so a stored value of -1 there is
        /// treated as missing and the accordion value is used instead, with a default of 0.
        /// Example: in the hamburger view, with ChildItemOffset in neither skin, the result is 0.
        /// </summary>
        static int GetIntPropertyCore(ISkinProvider provider, AccordionControlViewType view, string name) {
            if(view == AccordionControlViewType.HamburgerMenu) {
                Skin skin = HamburgerMenuSkins.GetSkin(provider);
                if(skin != null) {
                    int prop = skin.Properties.GetInteger(name, -1);
                    if(prop != -1)
                        return prop;
                }
            }
            return AccordionControlSkins.GetSkin(provider).Properties.GetInteger(name, 0);
        }
        /// <summary>
        /// The Standard view returns the caller's default without reading any skin, and other views
        /// read only the hamburger skin with that default. Example: TextToIconDistance with default
        /// 8 in the Standard view gives 8 even if a skin defines the property.
        /// </summary>
        static int GetHamburgerMenuIntProperty(ISkinProvider provider, AccordionControlViewType view, string name, int defaultValue) {
            if(view == AccordionControlViewType.Standard)
                return defaultValue;
            Skin skin = HamburgerMenuSkins.GetSkin(provider);
            if(skin != null)
                return skin.Properties.GetInteger(name, defaultValue);
            return defaultValue;
        }
        /// <summary>
        /// These two go through GetIntPropertyCore, so a missing value becomes 0 from the accordion
        /// skin. The three methods below instead take a caller default and never read the accordion
        /// skin.
        /// </summary>
        public static int GetDistanceBetweenRootGroups(ISkinProvider provider, AccordionControlViewType view) {
            return GetIntPropertyCore(provider, view, OptDistanceBetweenRootGroups);
        }
        public static int GetChildItemOffset(ISkinProvider provider, AccordionControlViewType view) {
            return GetIntPropertyCore(provider, view, OptChildItemOffset);
        }
        public static int GetChildItemWithoutExpandButtonAdditionalOffset(ISkinProvider provider, AccordionControlViewType view, int defaultValue) {
            return GetHamburgerMenuIntProperty(provider, view, OptChildItemWithoutExpandButtonAdditionalOffset, defaultValue);
        }
        public static int GetTextToIconDistance(ISkinProvider provider, AccordionControlViewType view, int defaultValue) {
            return GetHamburgerMenuIntProperty(provider, view, OptTextToIconDistance, defaultValue);
        }
        public static int GetTextOffsetIfIconDoesNotExist(ISkinProvider provider, AccordionControlViewType view, int defaultValue) {
            return GetHamburgerMenuIntProperty(provider, view, OptTextOffsetIfIconDoesNotExist, defaultValue);
        }
        public static Padding GetContentContainerPadding(ISkinProvider provider, AccordionControlViewType view) {
            // A fresh instance serves as a sentinel: if GetPadding returns this very object,
            // checked by reference, the hamburger skin lacks the property.
            SkinPaddingEdges defaultPadding = new SkinPaddingEdges();
            if(view == AccordionControlViewType.HamburgerMenu) {
                Skin skin = HamburgerMenuSkins.GetSkin(provider);
                if(skin != null) {
                    SkinPaddingEdges skinPadding = skin.Properties.GetPadding(OptContentContainerPadding, defaultPadding);
                    if(!object.ReferenceEquals(skinPadding, defaultPadding))
                        return skinPadding.ToPadding();
                }
            }
            // The accordion lookup reuses the sentinel as its default, so a missing property here
            // yields the padding of a new SkinPaddingEdges.
            return AccordionControlSkins.GetSkin(provider).Properties.GetPadding(OptContentContainerPadding, defaultPadding).ToPadding();
        }
        /// <summary>
        /// The last fallback ignores the caller's provider and reads the search control element
        /// from the accordion skin of the default skin provider.
        /// </summary>
        public static SkinElement GetSearchControl(ISkinProvider provider, AccordionControlViewType view) {
            SkinElement element = GetSkinElement(provider, view, AccordionControlSkins.SkinSearchControl);
            if(element != null) return element;
            return AccordionControlSkins.GetSkin(DefaultSkinProvider.Default)[AccordionControlSkins.SkinSearchControl];
        }
    }
}
