/*
 * Base for appearance groups that belong to an owner and raise one Changed event when any
 * AppearanceObject made by CreateAppearance changes. Those appearances forward their changes into
 * OnChanged. A BeginUpdate/EndUpdate counter holds the event back during batched changes and fires
 * it once, when the outermost EndUpdate brings the count back to zero.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Skins;
using DevExpress.Utils;
namespace DevExpress.Utils {
	[ComVisible(true)]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class BaseOwnerAppearance : IDisposable, IAppearanceOwner {
		protected abstract void OnResetCore();
		public BaseOwnerAppearance(IAppearanceOwner owner) {
			this.owner = owner;
		}
		/// <summary>
		/// Nesting depth of BeginUpdate calls; OnChanged raises nothing while this is non-zero.
		/// </summary>
		int lockUpdate = 0;
		EventHandler onChanged;
		public event EventHandler Changed { add { onChanged += value; } remove { onChanged -= value; } }
		IAppearanceOwner owner;
		bool IAppearanceOwner.IsLoading {
			get { return owner != null ? owner.IsLoading : false; }
		}
		protected virtual AppearanceObject CreateAppearance() {
			AppearanceObject res = new AppearanceObject(this, true);
			res.Changed += new EventHandler(OnApperanceChanged);
			return res;
		}
		protected virtual void DestroyAppearance(AppearanceObject appearance) {
			if(appearance == null) return;
			// Unsubscribes before disposing so that the disposed appearance cannot call back into
			// this owner.
			appearance.Changed -= new EventHandler(OnApperanceChanged);
			appearance.Dispose();
		}
		public virtual void Dispose() {
			onChanged = null;
		}
		public virtual void BeginUpdate() {
			lockUpdate++;
		}
		public virtual void EndUpdate() {
			if(--lockUpdate == 0) OnChanged();
		}
		public virtual void Reset() {
			// The update pair turns many property resets into a single Changed event, and finally
			// keeps the counter balanced if OnResetCore throws.
			BeginUpdate();
			try {
				OnResetCore();
			}
			finally {
				EndUpdate();
			}
		}
		protected virtual void OnChanged() {
			if(lockUpdate != 0) return;
			if(onChanged != null) onChanged(this, EventArgs.Empty);
		}
		protected void OnApperanceChanged(object sender, EventArgs e) {
			OnChanged();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public bool ShouldSerialize() {
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(this);
			foreach(PropertyDescriptor pd in props) {
				if(pd.SerializationVisibility == DesignerSerializationVisibility.Hidden)
					continue;
				if(pd.ShouldSerializeValue(this))
					return true;
			}
			return false;
		}
		protected IAppearanceOwner OwnerCore {
			get { return owner; }
		}
	}
}
