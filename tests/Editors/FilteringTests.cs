/*
 * Exercises filtering UI helpers one at a time: template lookup and registration, auto-size
 * helpers for token and search layouts, service storage and copying in container edit properties,
 * option clamping and reset, the progress panel item threshold, and reset button visibility.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Filtering;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Filtering.Repository;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraWaitForm;
using Xunit;

namespace Tests.Editors {
	public class FilteringTests {
		/// <summary>
		/// An empty service used both as a registered instance and as a concrete type key that
		/// differs from the interface.
		/// </summary>
		class Templates : IDisplayTemplatesService { }
		class MyTemplate : XtraUserControl { }

		[Fact]
		public void UnknownKindGetsAPlainUserControlAndRegistrationReplaces() {
			// A null kind yields a new plain XtraUserControl on every call, as the NotSame check
			// shows.
			ITemplateProvider provider = DefaultTemplateProvider.Instance;
			Control none = provider.GetTemplate(null);
			Assert.Equal(typeof(XtraUserControl), none.GetType());
			Assert.NotSame(none, provider.GetTemplate(null));
			Control first = null;
			// With a factory, the provider returns exactly the object the factory built, captured
			// here through the lambda.
			provider.RegisterTemplate<MyTemplate>(GroupUIEditorType.Default, () => first = new MyTemplate());
			Control built = provider.GetTemplate(GroupUIEditorType.Default);
			Assert.Same(first, built);
			// Registering again without a factory replaces the factory, so the provider builds a
			// fresh MyTemplate itself.
			provider.RegisterTemplate<MyTemplate>(GroupUIEditorType.Default);
			Control second = provider.GetTemplate(GroupUIEditorType.Default);
			Assert.IsType<MyTemplate>(second);
			Assert.NotSame(first, second);
		}

		[Fact]
		public void TokenTemplateHeightCountsEditorMarginAndPadding() {
			using(var token = new TokenEdit { Margin = new Padding(3) })
			using(var label = new LabelControl { Margin = new Padding(2) })
			using(var more = new SimpleButton())
			using(var fewer = new SimpleButton())
			using(var template = new XtraUserControl()) {
				var helper = new TokenAutoSizeHelper(token, label, more, fewer);
				// The expected 27 adds the token's margin of 3 and the padding argument 4 to 20.
				Assert.Equal(20 + 3 + 4, helper.GetBestHeight(template, 4));
				// As a side effect the helper rewrites the label's margin, dropping its bottom to
				// 0.
				Assert.Equal(new Padding(2, 2, 2, 0), label.Margin);
			}
		}

		[Fact]
		public void HiddenSearchBoxGivesItsRowToTheValues() {
			using(var search = new SearchControl { Height = 20, Visible = false })
			using(var values = new Control { Top = 19, Height = 100 }) {
				// With the search box hidden, the values move from top 19 to 0 and grow by 19, so
				// their bottom stays at 119.
				SearchAutoSizeHelper.UpdatePartValuesPosition(values, search);
				Assert.Equal(0, values.Top);
				Assert.Equal(119, values.Height);
			}
		}

		[Fact]
		public void ContainerPropertiesKeepServicesByType() {
			var source = new RepositoryItemCustomUIFiltersContainerEdit(CustomUIFiltersType.Text);
			var templates = new Templates();
			((ICustomUIFiltersPropertiesEx)source).Register<IDisplayTemplatesService>(templates);
			Assert.Same(templates, ((IServiceProvider)source).GetService(typeof(IDisplayTemplatesService)));
			// Lookup keys on the registered interface type, so the concrete type finds nothing,
			// and a null type returns null without throwing.
			Assert.Null(((IServiceProvider)source).GetService(typeof(Templates)));
			Assert.Null(((IServiceProvider)source).GetService(null));
			var copy = new RepositoryItemCustomUIFiltersContainerEdit();
			// Assign carries over the filter type and the registered service instances themselves.
			copy.Assign(source);
			Assert.Equal(CustomUIFiltersType.Text, copy.FiltersType);
			Assert.Same(templates, ((IServiceProvider)copy).GetService(typeof(IDisplayTemplatesService)));
			using(var edit = new CustomUIFiltersContainerEdit()) {
				Assert.Same(edit, edit.Properties.OwnerEdit);
				Assert.True(EditorRegistrationInfo.Default.Editors.Contains(edit.EditorTypeName));
			}
		}

		[Fact]
		public void EditorOptionsIgnoreNegativeCountsAndReset() {
			var lookup = new LookupUIEditorOptions { ItemCount = 5, LightView = DefaultBoolean.True };
			// A negative count leaves the lookup options' previous 5 in place.
			lookup.ItemCount = -3;
			Assert.Equal(5, lookup.ItemCount);
			var copy = new LookupUIEditorOptions();
			copy.Assign(lookup);
			Assert.Equal(DefaultBoolean.True, copy.LightView);
			// Copied non-default values need serializing; after Reset the count is 0 and nothing
			// needs serializing.
			Assert.True(copy.ShouldSerialize(null));
			copy.Reset();
			Assert.Equal(0, copy.ItemCount);
			Assert.False(copy.ShouldSerialize(null));
			var range = new DateTimeRangeUIEditorOptions();
			range.ItemCount = -3;
			// On range options the same negative value leaves the count at 0.
			Assert.Equal(0, range.ItemCount);
		}

		[Fact]
		public void ProgressPanelAppearsFromFiftyItems() {
			ProgressPanel panel = null;
			// 49 items create no panel; 50 create one; a null count returns false and sets the
			// reference back to null.
			Assert.False(ProgressTracker.EnsureProgressPanel(ref panel, 49));
			Assert.Null(panel);
			Assert.True(ProgressTracker.EnsureProgressPanel(ref panel, 50));
			Assert.NotNull(panel);
			Assert.False(ProgressTracker.EnsureProgressPanel(ref panel, null));
			Assert.Null(panel);
		}

		[Fact]
		public void ResetButtonShowsWhileAnItemIsEnabled() {
			var button = new CommandContextButton("Reset");
			button.UpdateVisibility();
			Assert.Equal(ContextItemVisibility.Hidden, button.Visibility);
			DXMenuItem item = button.AddItem("ResetCommand");
			button.UpdateVisibility();
			Assert.Equal(ContextItemVisibility.Visible, button.Visibility);
			item.Enabled = false;
			// Visibility follows the item's Enabled state without another UpdateVisibility call.
			Assert.Equal(ContextItemVisibility.Hidden, button.Visibility);
			item.Enabled = true;
			Assert.Equal(ContextItemVisibility.Visible, button.Visibility);
			button.AddItem("ResetAllCommand").Enabled = false;
			// One enabled item is enough to keep the button visible when a disabled one is added.
			Assert.Equal(ContextItemVisibility.Visible, button.Visibility);
		}
	}
}
