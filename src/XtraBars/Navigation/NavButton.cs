/*
 * A navigation button that plugs into a TileNavPane through the ITileNavButton interface, standing
 * in as its own element and component and never offering a drop-down. It finds its pane through
 * the OwnerCollection that the containing collection assigns. Changes to IsMain or to other
 * properties are forwarded to that pane only while one exists. Assign copies visual and state
 * values from another button, and Clone builds a detached copy from it. The BindCommand overloads
 * run a command on ElementClick and drive Enabled from the command's can-execute state.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing.Design;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars.Navigation {
    [ToolboxItem(false), DesignTimeVisible(false)]
    [ComVisible(true)]
    public class NavButton : NavElement, ITileNavButton, DevExpress.Utils.MVVM.ISupportCommandBinding {
        /// <summary>
        /// Backing field for IsMain, written only through the setter so that the pane is notified.
        /// </summary>
        bool isMain;
        NavElement ITileNavButton.Element { get { return this; } }
        [DXCategory(CategoryName.Properties)]
        [DevExpressXtraBarsLocalizedDescription("NavButtonIsMain"), DefaultValue(false)]
        public bool IsMain {
            get { return isMain; }
            set {
                // Equal values return early, so setting true twice notifies the pane only once.
                if(isMain == value) return;
                isMain = value;
                OnIsMainChanged();
            }
        }
        /// <summary>
        /// Does nothing while the button is outside a pane's collection, so IsMain can be set
        /// before the button is added.
        /// </summary>
        protected void OnIsMainChanged() {
            TileNavPane owner = GetOwner();
            if(owner != null)
                owner.OnMainButtonChanged(this);
        }
        TileBarWindow ITileNavButton.DropDown { get { return null; } }
        TileNavButtonCollection ITileNavButton.OwnerCollection {
            get; set;
        }
        /// <summary>
        /// The updateDropDown flag is ignored because a plain button has no drop-down; the pane is
        /// asked to refresh either way.
        /// </summary>
        void ITileNavButton.OnPropertiesChanged(bool updateDropDown) {
            TileNavPane owner = GetOwner();
            if(owner != null)
                owner.OnPropertiesChanged();
        }
        /// <summary>
        /// Returns null when the button is detached or its collection has no pane, and every caller
        /// checks for that before notifying.
        /// </summary>
        TileNavPane GetOwner() {
            TileNavButtonCollection coll = ((ITileNavButton)this).OwnerCollection;
            if(coll == null || coll.Owner == null) return null;
            return coll.Owner;
        }
        System.ComponentModel.IComponent ITileNavButton.Component { get { return this; } }
        object ITileNavButton.Clone() {
            return Clone();
        }
        /// <summary>
        /// Assign does not copy OwnerCollection, so the clone starts detached and its IsMain
        /// assignment reaches no pane.
        /// </summary>
        NavButton Clone() {
            NavButton btn = new NavButton();
            btn.Assign(this);
            return btn;
        }
        public void Assign(NavButton src) {
            base.ImageOptions.Assign(src.ImageOptions);
            this.Alignment = src.Alignment;
            this.Appearance.Assign(src.Appearance);
            this.AppearanceHovered.Assign(src.AppearanceHovered);
            this.AppearanceSelected.Assign(src.AppearanceSelected);
            this.Caption = src.Caption;
            this.Enabled = src.Enabled;
            this.Padding = src.Padding;
            this.Tag = src.Tag;
            this.Visible = src.Visible;
            this.IsMain = src.IsMain;
        }
        /// <summary>
        /// The first lambda subscribes execution to ElementClick and the second maps the
        /// can-execute result onto Enabled; each call adds another ElementClick handler.
        /// </summary>
        public IDisposable BindCommand(object command, Func<object> queryCommandParameter = null) {
            return DevExpress.Utils.MVVM.CommandHelper.Bind<NavButton>(this,
                (button, execute) => { button.ElementClick += (s, e) => execute(); },
                (button, canExecute) => { button.Enabled = canExecute(); },
                command, queryCommandParameter);
        }
        public IDisposable BindCommand(Expression<Action> commandSelector, object source, Func<object> queryCommandParameter = null) {
            return DevExpress.Utils.MVVM.CommandHelper.Bind<NavButton>(this,
                (button, execute) => { button.ElementClick += (s, e) => execute(); },
                (button, canExecute) => { button.Enabled = canExecute(); },
                commandSelector, source, queryCommandParameter);
        }
        /// <summary>
        /// When no parameter function is given, default(T) is passed instead, such as 0 for int or
        /// null for a reference type.
        /// </summary>
        public IDisposable BindCommand<T>(Expression<Action<T>> commandSelector, object source, Func<T> queryCommandParameter = null) {
            return DevExpress.Utils.MVVM.CommandHelper.Bind<NavButton, T>(this,
                (button, execute) => { button.ElementClick += (s, e) => execute(); },
                (button, canExecute) => { button.Enabled = canExecute(); },
                commandSelector, source, () => (queryCommandParameter != null) ? queryCommandParameter() : default(T));
        }
    }
}
