/*
 * Holds a name, a value and a Type; all three are set once by a constructor and exposed only
 * through getters.
 */
namespace DevExpress.Data.Svg {
    using System;
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public class SvgAttribute {
        readonly string name;
        readonly object value;
        readonly Type type;

        public string Name { get { return name; } }
        public object Value { get { return value; } }
        public Type Type { get { return type; } }

        /// <summary>
        /// Takes the Type from the value's runtime type, so a null value gives a null Type instead
        /// of throwing.
        /// </summary>
        public SvgAttribute(string name, object value)
            : this(name, value, value != null ? value.GetType() : null) {
        }
        public SvgAttribute(string name, object value, Type type) {
            this.name = name;
            this.value = value;
            this.type = type;
        }
    }
}
