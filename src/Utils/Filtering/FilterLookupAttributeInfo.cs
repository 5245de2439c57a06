/*
 * Exposes the editor type and the data source, display and value member names of a wrapped
 * FilterLookupAttribute. Each setter writes straight into the current attribute instance, so the
 * wrapped object is never replaced.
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
    public class FilterLookupAttributeInfo : AttributeInfo<FilterLookupAttribute> {
        /// <summary>
        /// Unlike the bounds of a range or a boolean default value, none of these properties
        /// rebuilds the attribute.
        /// </summary>
        public LookupUIEditorType EditorType {
            get { return Attribute.EditorType; }
            set { Attribute.EditorType = value; }
        }
        public string DataSourceMember {
            get { return Attribute.DataSourceMember; }
            set { Attribute.DataSourceMember = value; }
        }
        public string DisplayMember {
            get { return Attribute.DisplayMember; }
            set { Attribute.DisplayMember = value; }
        }
        public string ValueMember {
            get { return Attribute.ValueMember; }
            set { Attribute.ValueMember = value; }
        }
        protected override bool AttributeFieldsEquals(FilterLookupAttribute defaultAttribute) {
            // All four exposed settings must match; two null member names count as equal.
            return
                object.Equals(EditorType, defaultAttribute.EditorType) &&
                object.Equals(DataSourceMember, defaultAttribute.DataSourceMember) &&
                object.Equals(DisplayMember, defaultAttribute.DisplayMember) &&
                object.Equals(ValueMember, defaultAttribute.ValueMember);
        }
    }
}
