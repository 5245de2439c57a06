/*
 * Holds the plain wrapper objects for a generated group and item, and an ordered list of element
 * bindings. ElementsBindingInfo sorts the list it is given in place by each element's annotation
 * order. Where order cannot decide, it falls back to the list's original sequence. GetAllBindings
 * returns that same sorted list.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Filtering {
    [System.Runtime.InteropServices.ComVisible(true)]
    public class EditorGeneratorWrapper : IEditorGeneratorGroupWrapper {
        public object Group {
            get;
            set;
        }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public class EditorGeneratorItemWrapper : IEditorGeneratorItemWrapper {
        public Control Control {
            get;
            set;
        }
        public ElementBindingInfo Info {
            get;
            set;
        }
        public object Item {
            get;
            set;
        }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ElementsBindingInfo {
        internal List<ElementBindingInfo> bindingsInfos;
        public ElementsBindingInfo(List<ElementBindingInfo> bindingsInfo) {
            this.bindingsInfos = bindingsInfo;
            // The comparer copies the list before Sort runs, so its fallback uses the caller's
            // original order; this keeps ties in their original order even though List.Sort is not
            // stable.
            bindingsInfo.Sort(new AnnotationAttributesOrderComparer(bindingsInfo));
        }
        public List<ElementBindingInfo> GetAllBindings() {
            return bindingsInfos;
        }
        private int columnCountCore = 1;
        public int ColumnCount {
            get {
                return this.columnCountCore;
            }
            set {
                // Zero or negative values are ignored, and the previous count, initially 1, is
                // kept.
                if (value > 0) {
                    this.columnCountCore = value;
                }
            }
        }
        class AnnotationAttributesOrderComparer : IComparer<ElementBindingInfo> {
            ElementBindingInfo[] elements;
            public AnnotationAttributesOrderComparer(List<ElementBindingInfo> elements) {
                this.elements = elements.ToArray();
            }
            int IComparer<ElementBindingInfo>.Compare(ElementBindingInfo x, ElementBindingInfo y) {
                if (x != null && y != null && x.ColumnOptions != null && y.ColumnOptions != null) {
                    int? tryCompare = x.AnnotationAttributes.Order;
                    int? tryCompare2 = y.AnnotationAttributes.Order;
                    // Elements with an order come before elements without one; for example, orders
                    // 2, none and 1 at positions 0, 1 and 2 sort as 1, then 2, then the unordered
                    // one.
                    if (tryCompare.HasValue && tryCompare2.HasValue) return ((int)tryCompare - (int)tryCompare2);
                    if (!tryCompare.HasValue && tryCompare2.HasValue) return 1;
                    if (tryCompare.HasValue && !tryCompare2.HasValue) return -1;
                }
                // Equal orders, two missing orders, or missing column options fall back to the
                // original positions.
                return Array.IndexOf<ElementBindingInfo>(elements, x) - Array.IndexOf<ElementBindingInfo>(elements, y);
            }
        }
    }
}
