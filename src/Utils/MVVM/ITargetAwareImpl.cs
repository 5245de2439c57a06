/*
 * Internal access to the object that an implementation targets.
 */
namespace DevExpress.Utils.MVVM {
    interface ITargetAwareImpl {
        object Target { get; }
    }
}
