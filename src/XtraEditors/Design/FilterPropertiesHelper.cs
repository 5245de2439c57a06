/*
 * Hides manual-mode properties in the property grid while an options object is in automatic mode.
 * Each converter takes the full property set from ExpandableObjectConverter. If the value is of
 * the expected type and its Auto is true, the converter passes that set to FilterProperties with
 * its fixed list of names to drop. Otherwise it returns the set unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Design {
	[System.Runtime.InteropServices.ComVisible(true)]
	public static class FilterPropertiesHelper {
		/// <summary>
		/// Builds a new collection of every descriptor whose Name matches none of the given names,
		/// keeping the original order. Matching is exact and case-sensitive, and an empty name
		/// array yields a copy of the whole set.
		/// </summary>
		public static PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties, string[] filterPropertiesNames) {
			List<PropertyDescriptor> result = new List<PropertyDescriptor>();
			foreach(PropertyDescriptor pd in properties) {
				bool isFilterProperty = false;
				// Stops at the first match, so duplicate names in the array change nothing.
				foreach(string property in filterPropertiesNames) {
					if(property == pd.Name) {
						isFilterProperty = true;
						break;
					}
				}
				if(!isFilterProperty)
					result.Add(pd);
			}
			return new PropertyDescriptorCollection(result.ToArray());
		}
	}
	[System.Runtime.InteropServices.ComVisible(true)]
	public class ChartRangeControlClientGridOptionsTypeConverter : ExpandableObjectConverter {
		/// <summary>
		/// These strings must equal the property names exactly; a name with no matching property is
		/// simply never removed.
		/// </summary>
		static string[] manualModeProperties = new string[] { "GridSpacing", "SnapSpacing", "GridAlignment", "SnapAlignment", "ShowGridlinesErrorMessage"};
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
			PropertyDescriptorCollection descriptorCollection = base.GetProperties(context, value, attributes);
			ChartRangeControlClientGridOptions options = value as ChartRangeControlClientGridOptions;
			// The as-cast gives null for a null value or any other type, and such values keep
			// every property.
			if(options != null && options.Auto)
				return FilterPropertiesHelper.FilterProperties(descriptorCollection, manualModeProperties);
			return descriptorCollection;
		}
	}
	[System.Runtime.InteropServices.ComVisible(true)]
	public class ChartRangeControlClientRangeTypeConverter : ExpandableObjectConverter {
		static string[] manualModeProperties = new string[] { "Min", "Max" };
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
			PropertyDescriptorCollection descriptorCollection = base.GetProperties(context, value, attributes);
			ChartRangeControlClientRange range = value as ChartRangeControlClientRange;
			// With Auto on, Min and Max drop out of the grid and only the remaining range
			// properties show.
			if(range != null && range.Auto)
				return FilterPropertiesHelper.FilterProperties(descriptorCollection, manualModeProperties);
			return descriptorCollection;
		}
	}
}
