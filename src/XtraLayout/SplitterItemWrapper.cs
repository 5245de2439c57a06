/*
 * Exposes a splitter item's behavior settings for editing in a property grid. Each property reads
 * from the wrapped SplitterItem, and each setter writes to it and then reports the change through
 * OnSetValue. Item casts WrappedObject with as, so it is null when the wrapped object is not a
 * SplitterItem. Every accessor then throws NullReferenceException.
 */
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.PivotGrid;
using System.ComponentModel.Design.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraEditors.Filtering;
using System.Xml.Serialization;
namespace DevExpress.XtraLayout
{
    public class SplitterItemWrapper : EmptySpaceItemWrapper 
    {
        protected SplitterItem Item { get { return WrappedObject as SplitterItem; } }
		/// <summary>
		/// Returns a new wrapper with no wrapped object assigned here. One must be set before any
		/// property is read or written.
		/// </summary>
		public override BasePropertyGridObjectWrapper Clone()
		{
			return new SplitterItemWrapper();
		}
		/// <summary>
		/// A value equal to the DefaultValue shown here is treated by the property grid as
		/// unchanged and can be reset to it.
		/// </summary>
		[DevExpress.XtraEditors.DXCategory("Behavior")]
        [DevExpressXtraLayoutLocalizedDescription("SplitterItemResizeMode")]
        [DefaultValue(SplitterItemResizeMode.OnlyAdjacentControls)]
        public virtual SplitterItemResizeMode ResizeMode {
            get { return Item.ResizeMode; }
            set { 
                // The item is updated before OnSetValue, so the notification sees the new value
                // rather than the old one.
                Item.ResizeMode = value;
                OnSetValue(Item, value);
            }            
        }

        [DevExpressXtraLayoutLocalizedDescription("SplitterItemFixedStyle")]
        [DevExpress.XtraEditors.DXCategory("Behavior")]
        [DefaultValue(SplitterItemFixedStyles.None)]
        public virtual SplitterItemFixedStyles FixedStyle {
			get { return Item.FixedStyle; }
			set {
                Item.FixedStyle = value;
                OnSetValue(Item, value);
			}
		}
        [DevExpress.XtraEditors.DXCategory("Behavior")]
        [DevExpressXtraLayoutLocalizedDescription("SplitterItemIsCollapsible")]
        [DefaultValue(DevExpress.Utils.DefaultBoolean.Default)]
        public virtual DevExpress.Utils.DefaultBoolean IsCollapsible {
			// This is a three-state DefaultBoolean. Default is passed through unresolved, and the
			// painter later treats it as false.
			get { return Item.IsCollapsible; }
			set {
                Item.IsCollapsible = value; 
                OnSetValue(Item, value);
			}
		}
        [DefaultValue(false)]
        [DevExpressXtraLayoutLocalizedDescription("SplitterItemIsCollapsed")]
        [DevExpress.XtraEditors.DXCategory("Behavior")]
        public virtual bool IsCollapsed {
			get { return Item.IsCollapsed; }
			set {
                Item.IsCollapsed = value;
                OnSetValue(Item, value);
			}
		}
		[DevExpressXtraLayoutLocalizedDescription("SplitterItemInverted")]
        [DevExpress.XtraEditors.DXCategory("Behavior")]
        [DefaultValue(false)]
        public virtual bool Inverted {
			get { return Item.Inverted; }
			set { 
                Item.Inverted = value;
                OnSetValue(Item, value);
			}
		}
    }
}
