/*
 * A trigger without property names: actions register and unregister directly, and the action
 * argument of Execute defaults to null.
 */
using System.Runtime.InteropServices;
using DevExpress.Utils.MVVM.Internal;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IPropertyChangedTrigger {
        void Unregister(ITriggerAction action);
        void Register(ITriggerAction action);
        void Execute(ITriggerAction action = null);
    }
}
