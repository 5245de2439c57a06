/*
 * A disposable binding that reports its direction and can update either the target or the source.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IPropertyBinding : IDisposable {
        bool IsOneWay { get; }
        bool IsTwoWay { get; }
        void UpdateTarget();
        void UpdateSource();
    }
}
