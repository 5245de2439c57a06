/*
 * Exposes the editor type, bounds and bound member names of a wrapped FilterRangeAttribute. The
 * editor type and member names are written into the current attribute. A change to either bound
 * goes through CreateNewAttribute and installs a replacement attribute.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DevExpress.Utils.Design;
using DevExpress.Utils.Filtering;

namespace DevExpress.Utils.Filtering {
    [
    TypeConverter(typeof(UniversalTypeConverter)), Browsable(false), EditorBrowsable(EditorBrowsableState.Never),
    System.Runtime.InteropServices.ComVisible(true)
    ]
    public class FilterRangeAttributeInfo : AttributeInfo<FilterRangeAttribute> {
        public RangeUIEditorType EditorType {
            get { return Attribute.EditorType; }
            set { Attribute.EditorType = value; }
        }
        /// <summary>
        /// Setting either bound builds a new attribute that keeps the other bound's current value,
        /// the editor type and the member names.
        /// Any earlier reference to the old attribute instance no longer reflects later edits.
        /// </summary>
        public object Minimum {
            get { return Attribute.Minimum; }
            // Example: with bounds 0 and 10, setting Minimum to 5 reads the old Maximum of 10 and
            // installs a new attribute with bounds 5 and 10.
            set { Attribute = CreateNewAttribute(value, Attribute.Maximum); }
        }
        public object Maximum {
            get { return Attribute.Maximum; }
            set { Attribute = CreateNewAttribute(Attribute.Minimum, value); }
        }
        FilterRangeAttribute CreateNewAttribute(object minimum, object maximum) {
            // EditorType, MinimumMember and MaximumMember are read from the attribute still in
            // place, so this call must happen before Attribute is reassigned, as both bound
            // setters do.
            return new FilterRangeAttribute(minimum, maximum) { EditorType = EditorType, MinimumMember = MinimumMember, MaximumMember = MaximumMember };
        }
        public string MinimumMember {
            get { return Attribute.MinimumMember; }
            set { Attribute.MinimumMember = value; }
        }
        public string MaximumMember {
            get { return Attribute.MaximumMember; }
            set { Attribute.MaximumMember = value; }
        }
        protected override bool AttributeFieldsEquals(FilterRangeAttribute defaultAttribute) {
            // All five settings take part, and both bounds are compared with object.Equals on
            // boxed values, so a bound of int 5 does not equal a bound of long 5.
            return
                object.Equals(EditorType, defaultAttribute.EditorType) &&
                object.Equals(Minimum, defaultAttribute.Minimum) &&
                object.Equals(Maximum, defaultAttribute.Maximum) &&
                object.Equals(MaximumMember, defaultAttribute.MaximumMember) &&
                object.Equals(MinimumMember, defaultAttribute.MinimumMember);
        }
    }
}
