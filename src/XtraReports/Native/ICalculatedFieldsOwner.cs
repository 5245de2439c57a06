/*
 * Obsolete owner contract that exposes parameters as an enumerable; its attribute directs callers
 * to IParameterSupplierBase instead.
 */
using System;

using System.Collections.Generic;
using DevExpress.Data;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Native {
    #region Obsolete items
    [Obsolete("Use IParameterSupplierBase interface instead")]
    [ComVisible(true)]
    public interface ICalculatedFieldsOwner {
        IEnumerable<IParameter> Parameters { get; }
    }
    #endregion
}
