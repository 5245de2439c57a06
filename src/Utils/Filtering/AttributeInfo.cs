/*
 * Matches an attribute when it is of type T and the subclass's field comparison accepts it; other
 * types and null never match.
 */
using System;

namespace DevExpress.Utils.Filtering {
	public abstract class AttributeInfo<T> : IAttributeInfo<T> where T : Attribute {
		public T Attribute { get; set; }
		public bool Match(Attribute attribute) {
			T defaultAttribute = attribute as T;
			return defaultAttribute != null && AttributeFieldsEquals(defaultAttribute);
		}
		protected abstract bool AttributeFieldsEquals(T defaultAttribute);
	}
}
