/*
 * Tests the building blocks of the filtering UI: parsing of group name strings, ordering of
 * element bindings, attribute wrapper classes, lookup of named template parts and creation of view
 * models through POCO service providers. The wrapper tests rely on each setter replacing the
 * wrapped attribute with a new one that keeps the other settings, and on Match comparing both
 * attribute type and field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevExpress.Utils.Filtering;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.Utils {
	[Collection("WinForms")]
	public class FilteringTests {
		[Fact]
		public void GroupNameParsesTabsChildGroupAndSkipsOrientationMarks() {
			// Going by the assertions, braces mark a tab group, square brackets a bordered child
			// group, and the slash separates the levels.
			var name = new AnnotationAttributesGroupName("{Tabs}/[Group]");
			Assert.Equal("Tabs", name.GroupName);
			Assert.True(name.IsTab);
			Assert.Equal("Group", name.ChildGroup.GroupName);
			Assert.True(name.ChildGroup.GroupBordersVisible);
			// The '-' and '|' marks are dropped from the name, so "-a|b" reads as "ab".
			Assert.Equal("ab", new AnnotationAttributesGroupName("-a|b").GroupName);
		}
		[Fact]
		public void GroupNameKeepsNestedBracketsBalancedAndLastBorderMarkWins() {
			// Only the outer pair of braces is stripped, and the inner braces stay in the name.
			Assert.Equal("{a}", new AnnotationAttributesGroupName("{{a}}").GroupName);
			// Angle brackets inside square brackets turn the borders off, so the last border mark
			// wins.
			Assert.False(new AnnotationAttributesGroupName("[<a>]").GroupBordersVisible);
			var empty = new AnnotationAttributesGroupName("{}");
			// An empty group gives a null name, and a null input throws NullReferenceException.
			Assert.Null(empty.GroupName);
			Assert.Throws<NullReferenceException>(() => new AnnotationAttributesGroupName(null));
		}
		/// <summary>
		/// Builds a binding with non-null ColumnOptions, which the ordering below depends on; Order
		/// is the sort key.
		/// </summary>
		static ElementBindingInfo Binding(int? order) {
			return new ElementBindingInfo { ColumnOptions = new object(), AnnotationAttributes = new AnnotationAttributes { Order = order } };
		}
		[Fact]
		public void ElementsBindingInfoSortsByOrderWithNullLastAndKeepsColumnCountPositive() {
			var a = Binding(null);
			var b = Binding(2);
			var c = Binding(1);
			var list = new List<ElementBindingInfo> { a, b, c };
			var info = new ElementsBindingInfo(list);
			// Orders 1, 2 and null give c, b, a: ascending, with null last. The same list instance
			// comes back, so the sort is done in place on the caller's list.
			Assert.Equal(new[] { c, b, a }, info.GetAllBindings());
			Assert.Same(list, info.GetAllBindings());
			// Zero is raised to 1, while a positive value is kept as set.
			info.ColumnCount = 0;
			Assert.Equal(1, info.ColumnCount);
			info.ColumnCount = 3;
			Assert.Equal(3, info.ColumnCount);
		}
		[Fact]
		public void ElementsBindingInfoKeepsListOrderWithoutColumnOptions() {
			var a = new ElementBindingInfo { AnnotationAttributes = new AnnotationAttributes { Order = 2 } };
			var b = Binding(1);
			var info = new ElementsBindingInfo(new List<ElementBindingInfo> { a, b });
			// a has no ColumnOptions, and the list keeps its original order even though b has the
			// lower Order.
			Assert.Equal(new[] { a, b }, info.GetAllBindings());
		}
		[Fact]
		public void BooleanChoiceDefaultValueReplacesAttributeKeepingEditorType() {
			var info = new FilterBooleanChoiceAttributeInfo { Attribute = new FilterBooleanChoiceAttribute("IsActive") { EditorType = BooleanUIEditorType.Toggle } };
			var old = info.Attribute;
			// Setting DefaultValue builds a new attribute instance, clears DefaultValueMember and
			// carries EditorType over.
			info.DefaultValue = true;
			Assert.NotSame(old, info.Attribute);
			Assert.True(info.Attribute.DefaultValue.Value);
			Assert.Null(info.Attribute.DefaultValueMember);
			Assert.Equal(BooleanUIEditorType.Toggle, info.Attribute.EditorType);
			info.DefaultValue = null;
			Assert.Null(info.Attribute.DefaultValue);
		}
		[Fact]
		public void WrappersMatchOnlyAnAttributeOfTheirTypeWithEqualFields() {
			var info = new FilterLookupAttributeInfo { Attribute = new FilterLookupAttribute() };
			info.DisplayMember = "Name";
			// Match is true only for an attribute of the same type whose DisplayMember equals the
			// wrapper's, so a default lookup attribute and an enum-choice attribute both fail.
			Assert.True(info.Match(new FilterLookupAttribute { DisplayMember = "Name" }));
			Assert.False(info.Match(new FilterLookupAttribute()));
			Assert.False(info.Match(new FilterEnumChoiceAttribute()));
		}
		[Fact]
		public void RangeBoundsReplaceAttributeKeepingTheOtherSettings() {
			var info = new FilterRangeAttributeInfo { Attribute = new FilterRangeAttribute(0, 10) };
			info.EditorType = RangeUIEditorType.Spin;
			info.MaximumMember = "Max";
			// Minimum replaces the attribute, yet Maximum 10, Spin and MaximumMember survive, so
			// the rebuilt attribute matches (5, 10) with the same settings.
			info.Minimum = 5;
			Assert.Equal(5, info.Minimum);
			Assert.Equal(10, info.Maximum);
			Assert.Equal(RangeUIEditorType.Spin, info.EditorType);
			Assert.Equal("Max", info.MaximumMember);
			Assert.True(info.Match(new FilterRangeAttribute(5, 10) { EditorType = RangeUIEditorType.Spin, MaximumMember = "Max" }));
		}
		[Fact]
		public void CustomMetricsExpressionReadsAttributesFromWrappersOnce() {
			var info = new FilterEnumChoiceAttributeInfo { Attribute = new FilterEnumChoiceAttribute() };
			var expression = new CustomMetricsAttributeExpression("Path", typeof(int), new IAttributeInfo<Attribute>[] { info });
			var first = info.Attribute;
			// ActualAttributes is read from the wrappers once, so replacing info.Attribute later
			// does not change the element already returned.
			Assert.Equal(new Attribute[] { first }, expression.ActualAttributes);
			info.Attribute = new FilterEnumChoiceAttribute();
			Assert.Same(first, expression.ActualAttributes[0]);
			// A null wrapper array yields an empty list.
			Assert.Empty(new CustomMetricsAttributeExpression("Path", typeof(int), null).ActualAttributes);
			var clone = (CustomMetricsAttributeExpression)expression.Clone();
			// The clone shares the same Attributes instance.
			Assert.Same(expression.Attributes, clone.Attributes);
		}
		class BooleanViewModel : IBooleanValueViewModel { }
		[Fact]
		public void TemplateExtensionsFindPartsByNameAndReadHostEditorValue() {
			var template = new UserControl();
			var trackBar = new RangeTrackBarControl { Name = "Part_TrackBar" };
			var panel = new Panel();
			var valueEditor = new TextEdit { Name = "Part_Value" };
			panel.Controls.Add(trackBar);
			panel.Controls.Add(valueEditor);
			template.Controls.Add(panel);
			// The template sits inside a host editor whose EditValue holds the view model that the
			// getters below return.
			var host = new BaseEdit { EditValue = new BooleanViewModel() };
			host.Controls.Add(template);
			var args = new FilteringUICustomizeTemplateEventArgs(template);
			// Parts are found by name even when nested in a panel below the template, and a
			// missing search part gives null.
			Assert.Same(trackBar, args.GetRangeTrackBar());
			Assert.Same(trackBar, args.GetTemplatedChild<Control>(FilteringUITemplateParts.TrackBar));
			Assert.Null(args.GetSearchControl());
			Assert.Same(valueEditor, args.GetValueEditor());
			// Both the boolean and the general getter return the host's EditValue, while the range
			// getter gives null for this boolean view model.
			Assert.Same(host.EditValue, args.GetBooleanValueViewModel());
			Assert.Same(host.EditValue, args.GetValueViewModel());
			Assert.Null(args.GetRangeValueViewModel<int>());
			// A template with no host editor gives no view model.
			Assert.Null(new FilteringUICustomizeTemplateEventArgs(new UserControl()).GetValueViewModel());
			// A part value with no name mapping throws KeyNotFoundException.
			Assert.Throws<KeyNotFoundException>(() => args.GetTemplatedChild<Control>((FilteringUITemplateParts)99));
		}
		class ViewModel { }
		/// <summary>
		/// Minimal IViewModelBuilder that forces no property to be bindable and adds no attributes.
		/// </summary>
		class Builder : IViewModelBuilder {
			public string TypeNameModifier { get { return "Filtering"; } }
			public bool ForceBindableProperty(PropertyInfo property) { return false; }
			public void BuildBindablePropertyAttributes(PropertyInfo property, PropertyBuilder builder) { }
		}
		/// <summary>
		/// Provider and ExcelProvider exist to expose the protected GetViewModelFactory.
		/// </summary>
		class Provider : POCOFilteringUIServiceProvider {
			public IViewModelFactory Factory { get { return GetViewModelFactory(); } }
		}
		class ExcelProvider : POCOExcelFilteringUIServiceProvider {
			public IViewModelFactory Factory { get { return GetViewModelFactory(); } }
		}
		[Fact]
		public void PocoServiceProvidersCreateViewModelsThroughThePocoFactory() {
			// IsType checks the exact type, so both factories return a plain ViewModel here.
			Assert.IsType<ViewModel>(new Provider().Factory.Create(typeof(ViewModel), new Builder()));
			Assert.IsType<ViewModel>(new ExcelProvider().Factory.Create(typeof(ViewModel), new Builder()));
		}
	}
}
