/*
 * Checks the link ColorEdit keeps between EditValue and Color, and how its ColorChanged event
 * fires. Also covers popup suppression when no tab is enabled, registration of ColorPickEdit in
 * the default editor registry, and page selection in the popup's tab control. Each test disposes
 * its editor through a using block.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using Xunit;

namespace Tests.Editors {
	public class ColorEditTests {
		[Fact]
		public void ColorComesFromTheEditValue() {
			using(var edit = new ColorEdit()) {
				edit.EditValue = Color.Red;
				Assert.Equal(Color.Red, edit.Color);
				edit.Color = Color.Blue;
				Assert.Equal(Color.Blue, edit.EditValue);
				// A string is not converted to a color, so Color reads as Color.Empty.
				edit.EditValue = "red";
				Assert.Equal(Color.Empty, edit.Color);
			}
		}

		[Fact]
		public void ColorChangedFollowsTheEditValue() {
			using(var edit = new ColorEdit()) {
				int count = 0;
				edit.ColorChanged += (s, e) => count++;
				edit.EditValue = Color.Red;
				// Repeating the same color raises nothing, while an ARGB integer counts as a new
				// value, so the count becomes 2.
				edit.EditValue = Color.Red;
				Assert.Equal(1, count);
				edit.EditValue = Color.Blue.ToArgb();
				Assert.Equal(2, count);
			}
		}

		[Fact]
		public void NoPopupWhenAllTabsAreHidden() {
			using(var edit = new ColorEdit()) {
				edit.Properties.ShowCustomColors = false;
				edit.Properties.ShowWebColors = false;
				edit.Properties.ShowSystemColors = false;
				edit.ShowPopup();
				Assert.False(edit.IsPopupOpen);
			}
		}

		[Fact]
		public void RegisterAddsColorPickEdit() {
			// Registration runs before the lookup so that the "ColorPickEdit" entry and its editor
			// type, image and accessible type can be read from the registry.
			ColorPickEditRepositoryItemRegistrator.Register();
			EditorClassInfo info = EditorRegistrationInfo.Default.Editors["ColorPickEdit"];
			Assert.Equal(typeof(ColorPickEdit), info.EditorType);
			Assert.NotNull(info.Image);
			Assert.Equal(typeof(DevExpress.Accessibility.PopupEditAccessible), info.AccessibleType);
			using(var edit = new ColorPickEdit())
				Assert.NotNull(edit.Properties);
		}

		[Fact]
		public void PopupSelectsPagesByCaptionAndHidesALoneHeader() {
			using(var edit = new ColorEdit()) {
				PopupColorEditForm form = edit.GetPopupEditForm();
				var tabs = (ColorEditTabControlBase)form.TabControl;
				tabs.SelectPageByCaption("Web");
				Assert.Equal(1, tabs.SelectedTabPageIndex);
				// An unknown caption leaves the current selection where it was, still at index 1.
				tabs.SelectPageByCaption("None");
				Assert.Equal(1, tabs.SelectedTabPageIndex);
				edit.Properties.ShowWebColors = false;
				edit.Properties.ShowSystemColors = false;
				// With only the custom tab left, the popup hides the tab header and selects the
				// remaining page at index 0.
				edit.ShowPopup();
				Assert.Equal(DefaultBoolean.False, tabs.ShowTabHeader);
				Assert.Equal(0, tabs.SelectedTabPageIndex);
				edit.ClosePopup();
			}
		}
	}
}
