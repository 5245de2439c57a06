/*
 * Exposes only the format string of a wrapped DisplayFormatAttribute for editing, and writes
 * changes straight through to that attribute instance.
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
    public class DisplayFormatAttributeInfo : AttributeInfo<DisplayFormatAttribute> {
        public string DataFormatString {
            get { return Attribute.DataFormatString; }
            set { Attribute.DataFormatString = value; }
        }
        protected override bool AttributeFieldsEquals(DisplayFormatAttribute defaultAttribute) {
            // Only the format string is compared, so other settings on the two attributes do not
            // affect the result.
            return object.Equals(DataFormatString, defaultAttribute.DataFormatString);
        }
    }
}
