/*
 * Declares marker interfaces for filter value view models of each kind: range, collection, enum
 * and boolean. A non-generic collection model also reports whether more or fewer items can be
 * loaded.
 */
namespace DevExpress.Utils.Filtering.Internal {
	public interface IValueViewModel { }
	public interface IRangeValueViewModel<T> : IValueViewModel where T : struct { }
	public interface ICollectionValueViewModel<T> : IValueViewModel { }
	public interface ICollectionValueViewModel : IValueViewModel {
		bool IsLoadMoreAvailable { get; }
		bool IsLoadFewerAvailable { get; }
	}
	public interface IEnumValueViewModel<T> : IValueViewModel where T : struct { }
	public interface IBooleanValueViewModel : IValueViewModel { }
}
