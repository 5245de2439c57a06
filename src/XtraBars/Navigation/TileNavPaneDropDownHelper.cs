/*
 * Static helpers that fill and empty the tile bar used as a drop-down. Tiles go either into a
 * group matched by its text or into a caller-supplied group without text.
 */
using System.Collections.Generic;

namespace DevExpress.XtraBars.Navigation {
    static class TileNavPaneDropDownHelper {
        /// <summary>
        /// Removes each group's items before the group itself, always working at index 0 until both
        /// collections are empty.
        /// </summary>
        public static void ClearTileBar(TileBar tileBar) {
            while(tileBar.Groups.Count > 0) {
                while(tileBar.Groups[0].Items.Count > 0) {
                    tileBar.Groups[0].Items.RemoveAt(0);
                }
                tileBar.Groups.RemoveAt(0);
            }
        }
        public static void UpdateDropDownLocation(TileBarWindow dropDown, System.Windows.Forms.Control owner) {
            if(dropDown == null || owner == null) return;
            // Places the drop-down at x 0 and y equal to the owner's height, just below its bottom
            // edge; a 40-pixel-tall owner gives (0, 40).
            dropDown.Options.Location = new System.Drawing.Point(0, owner.Height);
        }
        /// <summary>
        /// A null or empty groupName sends the tile to groupWithoutText, which this method never
        /// adds to tileBar.
        /// </summary>
        public static void AddTile(TileBar tileBar, TileBarItem tile, string groupName, TileBarGroup groupWithoutText) {
            if(!string.IsNullOrEmpty(groupName)) {
                TileBarGroup group = GetGroupByGroupText(tileBar, groupName);
                group.Items.Add(tile);
                // The group is added to the bar only when its Control is null, which is how a
                // group newly created by GetGroupByGroupText is told apart from one found in
                // tileBar.Groups.
                if(group.Control == null)
                    tileBar.Groups.Add(group);
            }
            else
                groupWithoutText.Items.Add(tile);
        }
        /// <summary>
        /// Returns the first group with exactly equal text; otherwise returns a new group that is
        /// not yet in the bar.
        /// </summary>
        public static TileBarGroup GetGroupByGroupText(TileBar tileBar, string text) {
            foreach(TileBarGroup group in tileBar.Groups) {
                if(group.Text == text) return group;
            }
            TileBarGroup newGroup = new TileBarGroup();
            newGroup.Text = text;
            return newGroup;
        }
        /// <summary>
        /// Returns true at the first visible tile; an empty collection gives false.
        /// </summary>
        public static bool HasVisibleTiles(IEnumerable<TileNavElement> collection) {
            foreach(TileNavElement element in collection) {
                if(element.Tile.Visible)
                    return true;
            }
            return false;
        }
    }
}
