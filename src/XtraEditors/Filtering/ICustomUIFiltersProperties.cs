/*
 * Declares custom filter UI settings copied through Assign, plus a variant that also registers and
 * provides services.
 */
using System;
using DevExpress.Utils.Filtering.Internal;

namespace DevExpress.XtraEditors.Filtering {
	public interface ICustomUIFiltersProperties {
		CustomUIFiltersType? FiltersType { get; }
		void Assign(ICustomUIFiltersProperties properties);
	}
	public interface ICustomUIFiltersPropertiesEx : IServiceProvider {
		void Register<TService>(TService service);
	}
}
