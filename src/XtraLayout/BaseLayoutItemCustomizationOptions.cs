/*
 * Holds per-item drag and drop permissions for layout customization and resolves them through the
 * parent chain. Default and UseParentOptions both defer to the parent item's options, recursing
 * upward. The recursion stops at an item with any other mode, or at an item without a parent.
 * There, any mode other than Disable allows the action. Assign copies both modes from another
 * instance of this type.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraLayout {
    public class BaseLayoutItemCustomizationOptions : BaseOptions {
        BaseLayoutItem ownerCore;
        ItemDragDropMode allowDragCore, allowDropCore;
        public BaseLayoutItemCustomizationOptions(BaseLayoutItem owner) {
            this.ownerCore = owner;
            this.allowDragCore = ItemDragDropMode.Default;
            this.allowDropCore = ItemDragDropMode.Default;
        }
        protected BaseLayoutItem Owner { get { return ownerCore; } }
        /// <summary>
        /// Gives subclasses and the assembly access to the base ShouldSerialize check for an owner
        /// component.
        /// </summary>
        protected internal bool ShouldSerializeCore(IComponent owner) {
            return base.ShouldSerialize(owner);
        }
        [DefaultValue(ItemDragDropMode.Default), Category("Customization"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemCustomizationOptionsAllowDrag"), XtraSerializableProperty]
        public ItemDragDropMode AllowDrag {
            get { return allowDragCore; }
            set { allowDragCore = value; }
        }
        [DefaultValue(ItemDragDropMode.Default), Category("Customization"), DevExpressXtraLayoutLocalizedDescription("BaseLayoutItemCustomizationOptionsAllowDrop"), XtraSerializableProperty]
        public ItemDragDropMode AllowDrop {
            get { return allowDropCore; }
            set { allowDropCore = value; }
        }
        public override void Assign(BaseOptions options) {
            base.Assign(options);
            BaseLayoutItemCustomizationOptions opt = options as BaseLayoutItemCustomizationOptions;
            if(opt != null) {
                this.allowDragCore = opt.allowDragCore;
                this.allowDropCore = opt.allowDropCore;
            }
        }
        /// <summary>
        /// Example: an item set to Default whose parent is set to Disable gives false. A root item
        /// set to Default gives true, because Default is not Disable.
        /// </summary>
        public bool CanDrag() {
            if(CheckUseParent(AllowDrag) && Owner.Parent != null) return Owner.Parent.OptionsCustomization.CanDrag();
            return AllowDrag != ItemDragDropMode.Disable;
        }
        /// <summary>
        /// Resolves drop permission the same way as CanDrag, but follows AllowDrop up the parents.
        /// </summary>
        public bool CanDrop() {
            if(CheckUseParent(AllowDrop) && Owner.Parent != null) return Owner.Parent.OptionsCustomization.CanDrop();
            return AllowDrop != ItemDragDropMode.Disable;
        }
        /// <summary>
        /// Both Default and UseParentOptions mean "ask the parent". Only when there is no parent
        /// are they judged as not being Disable.
        /// </summary>
        bool CheckUseParent(ItemDragDropMode option) {
            return option == ItemDragDropMode.UseParentOptions || option == ItemDragDropMode.Default;
        }
    }
}
