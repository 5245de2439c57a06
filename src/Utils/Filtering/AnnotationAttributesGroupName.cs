/*
 * Parses a group-layout string into a chain of group descriptions. The constructor walks the
 * string once, turns bracket and brace markers into flags, drops dash and pipe marks, and passes
 * everything after the first slash to a new nested instance. Each level holds only its own
 * segment's name and flags. ChildGroup links to the next segment, or stays null at the last one.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils.Filtering;
using System.ComponentModel.DataAnnotations;
using DevExpress.Utils.Design;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Utils.Filtering {
    [System.Runtime.InteropServices.ComVisible(true)]
    public class AnnotationAttributesGroupName {
        private const char StartTabbedGroupChar = '{';
        private const char EndTabbedGroupChar = '}';
       
        private const char StartGroupBorderVisibleFalse = '<';
        private const char EndGroupBorderVisibleFalse = '>';
        private const char StartGroupBorderVisibleTrue = '[';
        private const char EndGroupBorderVisibleTrue = ']';
        
        private const char HorizontalGroupMark = '-';
        private const char VerticalGroupMark = '|';

        private const char GroupPathSeparator = '/';
        public const string BeginNameForGroup = "autoGroupFor";
        /// <summary>
        /// Example: "[Main]/{Tab}" gives GroupName "Main" with GroupBordersVisible true, and a
        /// ChildGroup whose GroupName is "Tab" with IsTab true; an empty string leaves GroupName
        /// null and every flag false.
        /// </summary>
        public AnnotationAttributesGroupName(string groupName) {
            // Each bracket kind has its own counter for nesting depth, so only the outermost pair
            // of each kind is stripped and the kinds do not affect one another.
            int countTabs = 0, countGroupBordersVisibleFalse = 0, countGroupBordersVisibleTrue = 0;
            for (int index = 0; index < groupName.Length; index++) {
                char c = groupName[index];
                switch (c) {
                    case HorizontalGroupMark:
                    // Dash and pipe marks never reach the name, wherever they appear.
                    case VerticalGroupMark: continue;
                    case GroupPathSeparator:
                        // The split happens at the first slash even inside open brackets, and only
                        // the child parses the rest of the string, so this level's name ends here.
                        ChildGroup = new AnnotationAttributesGroupName(groupName.Remove(0, index + 1));
                        return;
                    case StartGroupBorderVisibleFalse:
                        // An opening bracket sets the border flag and a later one overrides it.
                        // The outermost bracket is stripped from the name, while nested
                        // brackets are kept in it.
                        GroupBordersVisible = false;
                        countGroupBordersVisibleFalse++;
                        if (countGroupBordersVisibleFalse > 1)
                            GroupName += c;
                        continue;
                    case EndGroupBorderVisibleFalse:
                        countGroupBordersVisibleFalse--;
                        if (countGroupBordersVisibleFalse > 0)
                            GroupName += c;
                        continue;
                    case StartGroupBorderVisibleTrue:
                        GroupBordersVisible = true;
                        countGroupBordersVisibleTrue++;
                        if (countGroupBordersVisibleTrue > 1)
                            GroupName += c;
                        continue;
                    case EndGroupBorderVisibleTrue:
                        countGroupBordersVisibleTrue--;
                        if (countGroupBordersVisibleTrue > 0)
                            GroupName += c;
                        continue;
                    case StartTabbedGroupChar:
                        IsTab = true;
                        countTabs++;
                        if (countTabs > 1)
                            GroupName += c;
                        continue;
                    case EndTabbedGroupChar:
                        countTabs--;
                        if (countTabs > 0)
                            GroupName += c;
                        continue;
                }
                // Any other character, including spaces, is appended as it is; GroupName is built
                // by repeated concatenation starting from null.
                GroupName += c;
            }
        }
        public string GroupName { get; private set; }
        public bool GroupBordersVisible { get; private set; }
        public AnnotationAttributesGroupName ChildGroup { get; private set; }
        public bool IsTab { get; private set; }
    }
}
