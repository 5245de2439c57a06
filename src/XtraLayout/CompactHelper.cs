/*
 * Picks, from a set of layout groups, those nested inside another group of the same set, so that
 * only the outermost ones remain. HasParentInGroups walks each group's parent chain and stores the
 * group and the current ancestor in fields, which the IsPotentialParent predicate reads during
 * Array.Exists.
 */
namespace DevExpress.XtraLayout {
    using System;
    using System.Collections.Generic;

    internal class CompactHelper {
        private readonly LayoutGroup[] Groups;
        private LayoutGroup CurrentGroup;
        private LayoutGroup CurrentParent;

        private static readonly LayoutGroup[] EmptyResult = new LayoutGroup[0];

        public CompactHelper(List<LayoutGroup> groups)
            : this(groups.ToArray()) { }

        public CompactHelper(LayoutGroup[] groups)
        {
            this.Groups = groups;
        }

        public LayoutGroup[] GetGroupsToRemove() {
            // With zero or one group, no group can have a parent in the set, so the shared empty
            // array is returned.
            if (Groups.Length <=1) {
                return EmptyResult;
            }
            return Array.FindAll(Groups, HasParentInGroups);
        }

        private bool HasParentInGroups(LayoutGroup group) {
            CurrentGroup = group;
            CurrentParent = group.Parent;
            while (CurrentParent != null) {
                if(Array.Exists(Groups, IsPotentialParent))
                    return true;
                CurrentParent = CurrentParent.Parent;
            }
            return false;
        }
        private bool IsPotentialParent(LayoutGroup potentialParent) {
            return potentialParent != CurrentGroup && potentialParent == CurrentParent;
        }
    }
}
