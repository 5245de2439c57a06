/*
 * Pairs a property path and type with a set of attribute infos, and exposes the attributes
 * themselves as a lazily built array. The constructor presets that array to a shared empty one
 * when no infos are given; otherwise ActualAttributes fills it on first read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Design;
using DevExpress.Utils.Filtering;

namespace DevExpress.Utils.Filtering {
    [
    TypeConverter(typeof(UniversalTypeConverter)), Browsable(false), EditorBrowsable(EditorBrowsableState.Never),
    System.Runtime.InteropServices.ComVisible(true)
    ]
    public class CustomMetricsAttributeExpression : ICloneable {
        static readonly Attribute[] EmptyAttributes = new Attribute[0];
        Attribute[] actualAttributes;
        public CustomMetricsAttributeExpression() { }
        public CustomMetricsAttributeExpression(string path, Type type, IAttributeInfo<Attribute>[] attributes) {
            Path = path;
            Type = type;
            Attributes = attributes;
            if (Attributes == null || Attributes.Length == 0)
                actualAttributes = EmptyAttributes;
        }
        public string Path { get; set; }
        [TypeConverter("DevExpress.Utils.Design.CustomMetricAttributesTypeConverter, DevExpress.Design.v18.1, Version=18.1.12.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public Type Type { get; set; }
        public IAttributeInfo<Attribute>[] Attributes { get; private set; }
        
        public object Clone() {
            // The clone receives the same Attributes array, so both instances share its info
            // objects.
            return new CustomMetricsAttributeExpression(Path, Type, Attributes);
        }
        internal Attribute[] ActualAttributes {
            get {
                // The array is built once and then cached, so it holds the Attribute each info had
                // at first read; if an info's Attribute is replaced later, this array does not
                // change.
                if (actualAttributes == null) {
                    actualAttributes = new Attribute[Attributes.Length];
                    for (int i = 0; i < actualAttributes.Length; i++)
                        actualAttributes[i] = Attributes[i].Attribute;
                }
                return actualAttributes;
            }
        }
    }
}
