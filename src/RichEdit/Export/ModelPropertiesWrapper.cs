/*
 * Wraps one properties object created with the wrapper. Reset copies the subclass's default into
 * it, so InnerProperties stays the same instance.
 */
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.RichEdit.Export {
	public abstract class ModelPropertiesWrapper<T> where T : class, ISupportsCopyFrom<T>, new() {
		readonly T innerProperties = new T();
		public T InnerProperties { get { return innerProperties; } }
		protected abstract T GetDefaultValue();
		public virtual void Reset() {
			innerProperties.CopyFrom(GetDefaultValue());
		}
	}
}
