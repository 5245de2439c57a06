/*
 * Exposes the editor type of a wrapped FilterEnumChoiceAttribute, writes changes straight into
 * that attribute instance, and compares that type against another enum-choice attribute.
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
    public class FilterEnumChoiceAttributeInfo : AttributeInfo<FilterEnumChoiceAttribute> {
        public LookupUIEditorType EditorType {
            get { return Attribute.EditorType; }
            set { Attribute.EditorType = value; }
        }
        protected override bool AttributeFieldsEquals(FilterEnumChoiceAttribute defaultAttribute) {
            // Equality rests on the editor type alone, since it is the only setting this class
            // exposes.
            return object.Equals(EditorType, defaultAttribute.EditorType);
        }
    }
}
