/*
 * Gives a layout item the data-binding support of a Windows Forms bindable component. It provides
 * a binding collection, created on first use, and a binding context that falls back to the context
 * of the owner's control. Setting BindingContext explicitly stores it and re-registers every
 * existing binding against it through UpdateBindings. Dispose clears the bindings and drops the
 * context and item references, so afterwards BindingContext returns null unless it is set again.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraLayout;

namespace DevExpress.XtraLayout {
    public class BaseBindableProvider : IDisposable {
        private System.Windows.Forms.ControlBindingsCollection dataBindingsCore;
        private System.Windows.Forms.BindingContext bindingContextCore;
        private BaseLayoutItem componentCore;

        public BaseBindableProvider(BaseLayoutItem component) {
            componentCore = component;
            OnCreate();
        }

        public void Dispose() {
            OnDispose();
        }

        protected void OnCreate() {
        }

        protected void OnDispose() {
            if(dataBindingsCore != null) {
                dataBindingsCore.Clear();
                dataBindingsCore = null;
            }
            bindingContextCore = null;
            componentCore = null;
        }

        /// <summary>
        /// Exposes the stored item as the IBindableComponent that the binding collection is created
        /// for.
        /// </summary>
        protected IBindableComponent Component {
            get { return componentCore; }
        }

        public ControlBindingsCollection DataBindings {
            get {
                if(dataBindingsCore == null) {
                    dataBindingsCore = new ControlBindingsCollection(Component);
                }
                return dataBindingsCore;
            }
        }

        public BindingContext BindingContext {
            get {
                // An explicitly set context wins. Otherwise the owner control's context is read
                // fresh on every access and never cached, so a change of the owner's context is
                // seen here at once.
                if(bindingContextCore != null) {
                    return bindingContextCore;
                }
                IBindableComponent iParent = GetParentBindableComponent();
                if(iParent != null) {
                    return iParent.BindingContext;
                }
                return null;
            }
            set {
                // Assigning the same reference returns early, so bindings are not re-registered
                // without need.
                if(bindingContextCore == value) {
                    return;
                }
                bindingContextCore = value;
                OnBindingContextChanged();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnBindingContextChanged() {
            // Assigning null skips rebinding, so existing bindings keep the context they were last
            // registered with.
            if(bindingContextCore != null) {
                UpdateBindings(BindingContext);
            }
        }
        public void UpdateBindings(BindingContext context) {
            // Checks the field rather than DataBindings so that a pass with nothing to update does
            // not create an empty collection.
            if(dataBindingsCore == null) {
                return;
            }

            for(int i = 0; i < DataBindings.Count; i++) {
                // BindingContext here names the Windows Forms type, so this calls its static
                // UpdateBinding, which registers each binding with the given context.
                BindingContext.UpdateBinding(context, DataBindings[i]);
            }
        }
        /// <summary>
        /// The owner's Control is the parent whose binding context is inherited. It is null when
        /// there is no item or no owner.
        /// </summary>
        private IBindableComponent GetParentBindableComponent() {
            if(componentCore != null && componentCore.Owner != null) {
                return componentCore.Owner.Control;
            }
            return null;
        }
    }
}
