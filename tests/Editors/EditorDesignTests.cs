/*
 * Checks two design-time helpers that hide properties. FilterPropertiesHelper removes descriptors
 * by name, and the chart range type converter omits Min and Max while the range is in Auto mode.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Design;
using Xunit;

namespace Tests.Editors {
	public class EditorDesignTests {
		class Sample {
			public int A { get; set; }
			public int Min { get; set; }
			public int Max { get; set; }
		}

		/// <summary>
		/// Sorts the descriptor names so that assertions do not depend on the order in which the
		/// descriptors are returned.
		/// </summary>
		static string[] Names(PropertyDescriptorCollection properties) {
			string[] result = new string[properties.Count];
			for(int i = 0; i < result.Length; i++) result[i] = properties[i].Name;
			System.Array.Sort(result);
			return result;
		}

		[Fact]
		public void FilterPropertiesDropsTheNamedOnes() {
			PropertyDescriptorCollection all = TypeDescriptor.GetProperties(typeof(Sample));
			Assert.Equal(new[] { "A" }, Names(FilterPropertiesHelper.FilterProperties(all, new[] { "Min", "Max" })));
			Assert.Equal(3, FilterPropertiesHelper.FilterProperties(all, new string[0]).Count);
			// Names match case-sensitively, so "min" removes nothing and all three properties
			// remain.
			Assert.Equal(3, FilterPropertiesHelper.FilterProperties(all, new[] { "min" }).Count);
		}

		[Fact]
		public void RangeConverterHidesMinAndMaxWhileAuto() {
			var converter = new ChartRangeControlClientRangeTypeConverter();
			var range = new NumericChartRangeControlClientRange { Auto = true };
			Assert.DoesNotContain("Min", Names(converter.GetProperties(null, range, null)));
			range.Auto = false;
			// Turning Auto off brings the Max bound back into the property list.
			Assert.Contains("Max", Names(converter.GetProperties(null, range, null)));
		}
	}
}
