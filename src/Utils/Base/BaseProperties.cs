/*
 * Keeps typed settings in two dictionaries: values assigned through SetValueCore and defaults
 * registered through SetDefaultValueCore, where an assigned value hides the default. Changed fires
 * when an assigned value changes or is reset. BaseDefaultProperties adds a parent and per-name
 * converters. With them, GetActualValue can fall back to a value assigned on the parent and map a
 * stored type, such as DefaultBoolean or a nullable, to the type the caller asks for.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.Utils.Base {
	public interface IBaseProperties : IDisposable { }
	public abstract class BaseProperties : IBaseProperties {
		protected Dictionary<string, object> propertyBag = new Dictionary<string, object>();
		protected Dictionary<string, object> defaultValueBag = new Dictionary<string, object>();
		public event EventHandler Changed;
		protected abstract IBaseProperties CloneCore();
		protected void SetDefaultValueCore<T>(string name, T value) {
			defaultValueBag[name] = value;
		}
		protected T GetValue<T>(string name) {
			return GetValueCore<T>(name);
		}
		protected T GetValueCore<T>(string name) {
			object value;
			if(propertyBag.TryGetValue(name, out value) || defaultValueBag.TryGetValue(name, out value))
				return (T)value;
			return default(T);
		}
		protected void SetValueCore<T>(string name, T value) {
			// This compares against the effective value. So while the name is unassigned,
			// assigning a value equal to its default stores nothing and raises no Changed.
			if(Equals(GetValueCore<T>(name), value)) return;
			propertyBag[name] = value;
			if(Changed != null) Changed(this, EventArgs.Empty);
		}
		protected bool HasValue(string name) {
			return propertyBag.ContainsKey(name);
		}
		protected bool IsDefault(string name) {
			return !HasValue(name);
		}
		protected void Reset(string name) {
			// Changed is raised only when an assigned value was actually removed.
			if(propertyBag.Remove(name) && Changed != null) Changed(this, EventArgs.Empty);
		}
		internal bool TryGetAssignedValue(string name, out object value) {
			value = null;
			return propertyBag != null && propertyBag.TryGetValue(name, out value);
		}
		public void Dispose() {
			OnDispose();
		}
		protected virtual void OnDispose() {
			Changed = null;
		}
	}
	public abstract class BaseDefaultProperties : BaseProperties {
		IBaseProperties parentProperties;
		Dictionary<string, Delegate> converters = new Dictionary<string, Delegate>();
		public BaseDefaultProperties(IBaseProperties parentProperties) {
			EnsureParentProperties(parentProperties);
		}
		public IBaseProperties ParentProperties {
			get { return parentProperties; }
		}
		protected bool EnsureParentProperties(IBaseProperties parentProperties) {
			if(this.parentProperties == parentProperties) return false;
			this.parentProperties = parentProperties;
			return true;
		}
		protected void SetConverter<TFrom, TTo>(string name, Converter<TFrom, TTo> converter) {
			converters[name] = converter;
		}
		protected static Converter<DefaultBoolean, bool> GetDefaultBooleanConverter(bool defaultValue) {
			return value => value.ToBoolean(defaultValue);
		}
		protected static Converter<T?, T> GetNullableValueConverter<T>(T defaultValue) where T : struct {
			return value => value ?? defaultValue;
		}
		// A value not assigned here comes from the same-named property assigned on the parent:
		// as it is when it has the result's type, else through the converter like the default.
		protected TTo GetActualValue<TFrom, TTo>(string name) {
			object parentValue;
			BaseProperties parent = parentProperties as BaseProperties;
			TFrom value = GetValueCore<TFrom>(name);
			// Only a value assigned on the parent counts; parent defaults are ignored. Example:
			// with a DefaultBoolean-to-bool converter, a parent holding bool true returns true
			// directly. A parent holding DefaultBoolean.Default goes through the converter and
			// gives its default.
			if(!HasValue(name) && parent != null && parent.TryGetAssignedValue(name, out parentValue)) {
				if(parentValue is TTo) return (TTo)parentValue;
				if(parentValue is TFrom) value = (TFrom)parentValue;
			}
			Delegate converter;
			if(converters.TryGetValue(name, out converter))
				return ((Converter<TFrom, TTo>)converter)(value);
			object result = value;
			return result is TTo ? (TTo)result : default(TTo);
		}
		protected T GetActualValueFromNullable<T>(string name) where T : struct {
			return GetActualValue<T?, T>(name);
		}
	}
}
