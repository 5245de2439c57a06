/*
 * Exposes a wrapped FilterBooleanChoiceAttribute's editor type, default value member and default
 * value. The first two are written into the attribute in place, while a new default value replaces
 * the whole attribute.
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
    public class FilterBooleanChoiceAttributeInfo : AttributeInfo<FilterBooleanChoiceAttribute> {
        static FilterBooleanChoiceAttribute CreateNewAttribute(BooleanUIEditorType editorType, string defaultValueMember, bool? defaultValue) {
            // A present value selects the value constructor, and the member name is not passed on;
            // a null value builds the attribute from the member name instead.
            FilterBooleanChoiceAttribute result = defaultValue.HasValue ?
                new FilterBooleanChoiceAttribute(defaultValue.Value) :
                new FilterBooleanChoiceAttribute(defaultValueMember);
            result.EditorType = editorType;
            return result;
        }
        public BooleanUIEditorType EditorType {
            get { return Attribute.EditorType; }
            set { Attribute.EditorType = value; }
        }
        public string DefaultValueMember {
            get { return Attribute.DefaultValueMember; }
            set { Attribute.DefaultValueMember = value; }
        }
        public bool? DefaultValue {
            get { return Attribute.DefaultValue; }
            // EditorType and DefaultValueMember are read from the current attribute before it is
            // replaced; for example, setting true keeps the editor type, and setting null rebuilds
            // the attribute from the stored member name.
            set { Attribute = CreateNewAttribute(EditorType, DefaultValueMember, value); }
        }
        protected override bool AttributeFieldsEquals(FilterBooleanChoiceAttribute defaultAttribute) {
            return
                object.Equals(EditorType, defaultAttribute.EditorType) &&
                object.Equals(DefaultValue, defaultAttribute.DefaultValue) &&
                object.Equals(DefaultValueMember, defaultAttribute.DefaultValueMember);
        }
    }
}
