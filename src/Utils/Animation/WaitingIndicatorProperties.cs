/*
 * Keeps waiting-indicator settings in a name-keyed Hashtable that is built on first use and seeded
 * by FillPropertyBagWithDefaultValues, which subclasses override. SetValue stores a value and
 * raises Changed with its name only when the value differs. EnsureParentPropertiesCore records a
 * parent and copies its entries into this bag.
 */
using System;
using System.Collections;
using System.ComponentModel;
namespace DevExpress.Utils.Animation {
	public interface IWaitingIndicatorProperties { }
	public interface IBarWaitingIndicatorProperties : IWaitingIndicatorProperties { }
	public interface IRingWaitingIndicatorProperties : IWaitingIndicatorProperties { }
	public class WaitingIndicatorProperties : IWaitingIndicatorProperties, IDisposable {
		Hashtable propertyBag;
		WaitingIndicatorProperties parentProperties;
		public event PropertyChangedEventHandler Changed;
		protected internal Hashtable PropertyBag {
			get {
				if(propertyBag == null) {
					Hashtable properties = new Hashtable();
					FillPropertyBagWithDefaultValues(ref properties);
					propertyBag = properties;
				}
				return propertyBag;
			}
		}
		protected WaitingIndicatorProperties ParentProperties {
			get { return parentProperties; }
		}
		protected virtual void EnsureParentPropertiesCore(WaitingIndicatorProperties parentProperties) {
			this.parentProperties = parentProperties;
			if(parentProperties == null) return;
			// Reading the parent's PropertyBag builds its defaults first. Copied entries overwrite
			// same-named local ones, and they are copied only once, so later parent changes do not
			// reach this bag.
			foreach(DictionaryEntry entry in parentProperties.PropertyBag)
				PropertyBag[entry.Key] = entry.Value;
		}
		protected virtual void FillPropertyBagWithDefaultValues(ref Hashtable properties) {
		}
		protected internal virtual object GetValue(string propertyName) {
			return PropertyBag[propertyName];
		}
		protected void SetValue(string propertyName, object value) {
			// This is the static object.Equals, so a stored null and a new null count as equal and
			// raise nothing.
			if(Equals(PropertyBag[propertyName], value)) return;
			PropertyBag[propertyName] = value;
			RaiseChanged(new PropertyChangedEventArgs(propertyName));
		}
		protected void OnAppearanceChanged(object sender, EventArgs e) {
			RaiseChanged(new PropertyChangedEventArgs("Appearance"));
		}
		protected void RaiseChanged(PropertyChangedEventArgs e) {
			if(Changed != null) Changed(this, e);
		}
		public virtual void Dispose() {
			Changed = null;
		}
	}
	public class DotWaitingIndicatorProperties : WaitingIndicatorProperties { }
}
