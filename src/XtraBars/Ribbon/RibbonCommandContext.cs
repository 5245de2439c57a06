/*
 * Places bar items created through a command context onto a ribbon. Each item is added to the page
 * group whose caption matches its category, searched across the pages of the default page
 * category, and such a group is created when none matches. A new group goes onto the first visible
 * page. If there is no visible page, a new page captioned with the category is created for it.
 */
using DevExpress.XtraBars.Utils;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Ribbon {
    [ComVisible(true)]
    public class RibbonCommandContext : BarCommandContextBase {
        public RibbonCommandContext(RibbonControl ribbonControl)
            : base(ribbonControl) {
        }
        protected override void CreateOwner(BarItem barItem, string category) {
            RibbonPageGroup group = GetOwner(category);
            if(group == null)
                group = CreateOwner(category);
            group.ItemLinks.Add(barItem);
            barItem.Manager = Ribbon.Manager;
        }
        /// <summary>
        /// Returns the first group, in page order, whose text matches the category, or null when no
        /// page has one.
        /// </summary>
        protected RibbonPageGroup GetOwner(string category) {
            foreach(RibbonPage page in Ribbon.DefaultPageCategory.Pages) {
                RibbonPageGroup res = page.Groups.GetGroupByText(category);
                if(res != null) return res;
            }
            return null;
        }
        protected RibbonPageGroup CreateOwner(string category) {
            RibbonPageGroup group = CreateComponent<RibbonPageGroup>();
            group.Text = category;
            Ribbon.Container.Add(group);
            RibbonPage page = Ribbon.DefaultPageCategory.Pages.FirstVisiblePage;
            if(page == null) {
                page = CreateComponent<RibbonPage>();
                page.Text = category;
                Ribbon.Container.Add(page);
                Ribbon.DefaultPageCategory.Pages.Add(page);
            }
            page.Groups.Add(group);
            return group;
        }
        public RibbonControl Ribbon { get { return Component as RibbonControl; } }
    }
}
