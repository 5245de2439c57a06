/*
 * Defines a backstage-view button that raises a click event, can close its owning backstage view,
 * and can be bound to commands. Clicks from the control or from a key tip both go through
 * RaiseItemClick. There, ItemClick handlers run first, then the owning control is notified, then
 * the owner may be closed, and finally the overridable Execute hook runs. Command binding is
 * handed to CommandHelper along with static callbacks. These callbacks attach the command to
 * ItemClick and copy its can-execute result into Enabled.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    [DefaultEvent("ItemClick")]
    [SmartTagSupport(typeof(BackstageViewButtonItemDesignTimeBoundsProvider), SmartTagSupportAttribute.SmartTagCreationMode.Auto)]
    [ComVisible(true)]
    public class BackstageViewButtonItem : BackstageViewItem, ISupportCommandBinding
    {
        /// <summary>
        /// Key for the Events handler list; one shared instance, so every item stores and looks up
        /// its ItemClick delegates under the same key.
        /// </summary>
        private static readonly object itemClick = new object();

        /// <summary>
        /// Each binder is created on first use of its BindCommand overload and then reused by all
        /// items, which works because the target methods are static.
        /// </summary>
        private static Action<BackstageViewButtonItem, Action> commandExecuteBinder;
        private static Action<BackstageViewButtonItem, Func<bool>> commandCanExecuteBinder;
        private static Action<BackstageViewButtonItem, Action> selectorExecuteBinder;
        private static Action<BackstageViewButtonItem, Func<bool>> selectorCanExecuteBinder;

        private AppearanceObject appearancePressed;
        /// <summary>
        /// Starts as true, matching the DefaultValue attribute on the property, so the designer
        /// writes it out only when it is false.
        /// </summary>
        private bool closeBackstageViewOnClick = true;

        public BackstageViewButtonItem()
        {
            appearancePressed = CreateAppearance();
        }

        internal void ResetAppearancePressed()
        {
            AppearancePressed.Reset();
        }

        internal bool ShouldSerializeAppearancePressed()
        {
            // Compares by reference with the shared Empty options instance, so the appearance is
            // serialized whenever its Options is any other object.
            return AppearancePressed != null && !ReferenceEquals(AppearancePressed.Options, AppearanceOptions.Empty);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [DevExpressXtraBarsLocalizedDescription("BackstageViewButtonItemAppearancePressed")]
        public virtual AppearanceObject AppearancePressed
        {
            get { return appearancePressed; }
        }

        [DevExpressXtraBarsLocalizedDescription("BackstageViewButtonItemItemClick")]
        [DXCategory("Events")]
        public event BackstageViewItemEventHandler ItemClick
        {
            add { Events.AddHandler(itemClick, value); }
            remove { Events.RemoveHandler(itemClick, value); }
        }

        /// <summary>
        /// Configures whether clicking this button item closes the backstage view
        /// </summary>
        [DefaultValue(true)]
        [Category("Behavior")]
        [DevExpressXtraBarsLocalizedDescription("BackstageViewButtonItemCloseBackstageViewOnClick")]
        public bool CloseBackstageViewOnClick
        {
            get { return closeBackstageViewOnClick; }
            set { closeBackstageViewOnClick = value; }
        }

        /// <summary>
        /// Raises the ItemClick event
        /// </summary>
        protected internal void RaiseItemClick()
        {
            BackstageViewItemEventHandler handler = Events[itemClick] as BackstageViewItemEventHandler;
            if (handler != null)
            {
                handler(this, new BackstageViewItemEventArgs(this));
            }
            // The handlers above run even when the item has no control; notifying the control and
            // closing the owner need a Control.
            if (Control != null)
            {
                Control.RaiseItemClick(this);
                // Closing happens after ItemClick handlers, including command callbacks subscribed
                // to that event, have run.
                if (Control.GetOwnerControl() != null && CloseBackstageViewOnClick)
                {
                    Control.GetOwnerControl().Close();
                }
            }
            // Execute runs last, after any close of the owner; subclasses override it to add click
            // behavior.
            Execute();
        }

        protected virtual void Execute()
        {
        }

        protected override BackstageViewItemBase CloneItemCore()
        {
            return new BackstageViewButtonItem();
        }

        public override void Assign(BackstageViewItemBase item)
        {
            base.Assign(item);
            // If the source is another item type, only the properties copied by the base class are
            // taken.
            BackstageViewButtonItem buttonItem = item as BackstageViewButtonItem;
            if (buttonItem != null)
            {
                closeBackstageViewOnClick = buttonItem.closeBackstageViewOnClick;
                // Adds the source's combined ItemClick delegate to this item's list, so handlers
                // attached to the source also fire for this item.
                Events.AddHandler(itemClick, buttonItem.Events[itemClick]);
            }
        }

        protected override void KeyTipItemClick()
        {
            base.KeyTipItemClick();
            // Key-tip activation takes the same path as a click, including closing the backstage
            // view when CloseBackstageViewOnClick is true.
            RaiseItemClick();
        }

        public IDisposable BindCommand(object command, Func<object> queryCommandParameter = null)
        {
            if (commandExecuteBinder == null)
            {
                commandExecuteBinder = SubscribeExecute;
            }
            if (commandCanExecuteBinder == null)
            {
                commandCanExecuteBinder = UpdateCanExecute;
            }
            // The two binders tell CommandHelper how to run the command on ItemClick and how to
            // show can-execute through Enabled; the returned IDisposable comes from CommandHelper.
            return CommandHelper.Bind<BackstageViewButtonItem>(this, commandExecuteBinder, commandCanExecuteBinder, command, queryCommandParameter);
        }

        public IDisposable BindCommand(Expression<Action> commandSelector, object source, Func<object> queryCommandParameter = null)
        {
            if (selectorExecuteBinder == null)
            {
                selectorExecuteBinder = SubscribeSelectorExecute;
            }
            if (selectorCanExecuteBinder == null)
            {
                selectorCanExecuteBinder = UpdateSelectorCanExecute;
            }
            return CommandHelper.Bind<BackstageViewButtonItem>(this, selectorExecuteBinder, selectorCanExecuteBinder, commandSelector, source, queryCommandParameter);
        }

        public IDisposable BindCommand<T>(Expression<Action<T>> commandSelector, object source, Func<T> queryCommandParameter = null)
        {
            // These binders are built on every call rather than cached, because their target
            // methods are generic in T.
            return CommandHelper.Bind<BackstageViewButtonItem, T>(
                this,
                new Action<BackstageViewButtonItem, Action>(SubscribeGenericExecute<T>),
                new Action<BackstageViewButtonItem, Func<bool>>(UpdateGenericCanExecute<T>),
                commandSelector,
                source,
                () =>
                {
                    // When no parameter query is given, default(T) is passed, for example 0 for
                    // int or null for a reference type, then boxed to object.
                    T parameter = queryCommandParameter == null ? default(T) : queryCommandParameter();
                    return (object)parameter;
                });
        }

        private static void SubscribeExecute(BackstageViewButtonItem buttonItem, Action execute)
        {
            // Each call adds a new anonymous handler to ItemClick, so the command runs inside
            // RaiseItemClick alongside the other handlers.
            buttonItem.ItemClick += (s, e) => execute();
        }

        private static void UpdateCanExecute(BackstageViewButtonItem buttonItem, Func<bool> canExecute)
        {
            // Enabled takes the value canExecute returns at the moment of this call; nothing here
            // evaluates it again later.
            buttonItem.Enabled = canExecute();
        }

        private static void SubscribeSelectorExecute(BackstageViewButtonItem buttonItem, Action execute)
        {
            buttonItem.ItemClick += (s, e) => execute();
        }

        private static void UpdateSelectorCanExecute(BackstageViewButtonItem buttonItem, Func<bool> canExecute)
        {
            buttonItem.Enabled = canExecute();
        }

        private static void SubscribeGenericExecute<T>(BackstageViewButtonItem buttonItem, Action execute)
        {
            buttonItem.ItemClick += (s, e) => execute();
        }

        private static void UpdateGenericCanExecute<T>(BackstageViewButtonItem buttonItem, Func<bool> canExecute)
        {
            buttonItem.Enabled = canExecute();
        }
    }
}
