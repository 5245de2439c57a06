/*
 * Declares a wrapper that exposes the object it wraps as SourceObject.
 */
namespace DevExpress.Utils.Design {
	public interface IDXObjectWrapper {
		object SourceObject { get; }
	}
}
