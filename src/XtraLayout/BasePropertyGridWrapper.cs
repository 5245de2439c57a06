/*
 * Base for property-grid wrappers. It holds the object set through SetWrappedObject and exposes it
 * as IDXObjectWrapper.SourceObject. LayoutWrapperBase adds the hook that subclasses call after
 * each property write to flag the layout owner as modified.
 */
using DevExpress.Utils.Design;
using System;

namespace DevExpress.XtraLayout {
    public abstract class BasePropertyGridObjectWrapper : IDXObjectWrapper {
        ISupportPropertyGridWrapper wrappedObjectCore;
        /// <summary>
        /// Subclasses return a fresh instance of their own type; the wrapped object is not carried
        /// over.
        /// </summary>
        public abstract BasePropertyGridObjectWrapper Clone();
        protected BasePropertyGridObjectWrapper() {
        }
        public void SetWrappedObject(ISupportPropertyGridWrapper wrappedObject) {
            this.wrappedObjectCore = wrappedObject;
        }
        protected ISupportPropertyGridWrapper WrappedObject { get { return wrappedObjectCore; } }
        /// <summary>
        /// Requires SetWrappedObject to have been called, because GetType is called on the stored
        /// object.
        /// </summary>
        protected Type WrappedType { get { return WrappedObject.GetType(); } }
        #region IDXObjectWrapper Members

        object IDXObjectWrapper.SourceObject { get { return wrappedObjectCore; } }

        #endregion
    }
    public abstract class LayoutWrapperBase : BasePropertyGridObjectWrapper {
        /// <summary>
        /// Does nothing when the target is not a BaseLayoutItem or has no owner. The value argument
        /// is not read.
        /// </summary>
        protected virtual void OnSetValue(object target, object value) {
            BaseLayoutItem item = target as BaseLayoutItem;
            if(item != null && item.Owner != null) item.Owner.SetIsModified(true);
        }
    }
}
