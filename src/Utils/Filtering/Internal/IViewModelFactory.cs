/*
 * Declares a view-model factory and its builder, which picks forced bindable properties and adds
 * attributes to their emitted PropertyBuilder.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace DevExpress.Utils.Filtering.Internal {
	public interface IViewModelFactory {
		object Create(Type viewModelType, IViewModelBuilder builder);
	}
	public interface IViewModelBuilder {
		string TypeNameModifier { get; }
		bool ForceBindableProperty(PropertyInfo property);
		void BuildBindablePropertyAttributes(PropertyInfo property, PropertyBuilder builder);
	}
}
