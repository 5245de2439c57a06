/*
 * Exposes the name, description and auto-generate-filter setting of a wrapped DisplayAttribute as
 * editable properties, and compares those three values against another DisplayAttribute.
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
    public class DisplayAttributeInfo : AttributeInfo<DisplayAttribute> {
        public string Name {
            get { return Attribute.Name; }
            set{ Attribute.Name = value; }
        }
        public string Description {
            get { return Attribute.Description; }
            set { Attribute.Description = value; }
        }
        public bool? AutoGenerateFilter {
            get { return Attribute.GetAutoGenerateFilter(); }
            // A null value is ignored, so once the flag has been set it cannot be returned to
            // unset through this setter.
            set { if (!value.HasValue) return; Attribute.AutoGenerateFilter = value.Value; }
        }
        protected override bool AttributeFieldsEquals(DisplayAttribute defaultAttribute) {
            // object.Equals treats two nulls as equal, so unset names or descriptions on both
            // sides match.
            return object.Equals(Name, defaultAttribute.Name) &&
                object.Equals(Description, defaultAttribute.Description) &&
                object.Equals(AutoGenerateFilter, defaultAttribute.GetAutoGenerateFilter());
        }
    }
}
