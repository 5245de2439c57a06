/*
 * Tests the touch time popup for a TimeEdit, whose calendar handler has hour, minute and second
 * wheels. Handler and Wheel reach into the form's TouchCalendar, and Wheel picks the single panel
 * whose item provider is of the given type. The hours wheel has 48 slots, which covers both
 * positive and negative spans.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Popups;
using Xunit;

namespace Tests.Editors {
	public class TouchTimeEditorTests {
		static TouchTimeSpanEditorHandler Handler(TouchTimeEditorPopupForm form) {
			return (TouchTimeSpanEditorHandler)form.TouchCalendar.Handler;
		}
		static PickItemsPanel Wheel<T>(TouchTimeEditorPopupForm form) {
			return form.TouchCalendar.Handler.Panels.Single(p => p.Provider is T);
		}

		[Fact]
		public void WheelPositionsGiveASignedTimeSpan() {
			using(var edit = new TimeEdit())
			using(var form = new TouchTimeEditorPopupForm(edit)) {
				Wheel<HoursItemsProvider>(form).SelectedIndex = 18;
				Wheel<MinsItemsProvider>(form).SelectedIndex = 30;
				Wheel<SecondsItemsProvider>(form).SelectedIndex = 0;
				// Hour slot 18 reads as -5 hours, and the 30 minutes take the hour's sign, giving
				// -5:30.
				Assert.Equal(new TimeSpan(-5, -30, 0), form.ResultValue);
				Wheel<HoursItemsProvider>(form).SelectedIndex = 23;
				Wheel<MinsItemsProvider>(form).SelectedIndex = 15;
				// Slot 23 is minus zero hours, so 15 minutes reads as -15 minutes.
				Assert.Equal(TimeSpan.FromMinutes(-15), Handler(form).GetTimeSpanFromContainer());
			}
		}

		[Fact]
		public void SetTimeTurnsTheWheels() {
			using(var edit = new TimeEdit())
			using(var form = new TouchTimeEditorPopupForm(edit)) {
				// SetTime folds the day into the hours wheel at slot 26, but ResultValue reads
				// back only 2 hours.
				form.SetTime(new TimeSpan(1, 2, 0, 0));
				Assert.Equal(26, Wheel<HoursItemsProvider>(form).SelectedIndex);
				Assert.Equal(48, Wheel<HoursItemsProvider>(form).Provider.ItemsCount);
				Assert.Equal(new TimeSpan(2, 0, 0), form.ResultValue);
			}
		}

		[Fact]
		public void NegativeSpanUnderAnHourUsesTheMinusZeroSlot() {
			using(var edit = new TimeEdit())
			using(var form = new TouchTimeEditorPopupForm(edit)) {
				// -30 minutes has no whole hour, so the hours wheel sits on the minus zero slot,
				// 23, to keep the sign.
				form.SetTime(TimeSpan.FromMinutes(-30));
				Assert.Equal(23, Wheel<HoursItemsProvider>(form).SelectedIndex);
				Assert.Equal(TimeSpan.FromMinutes(-30), form.ResultValue);
			}
		}

		[Fact]
		public void CancelReturnsTheValueTheEditorHad() {
			using(var edit = new TimeEdit { EditValue = TimeSpan.FromHours(3) })
			using(var form = new TouchTimeEditorPopupForm(edit)) {
				form.SetTime(TimeSpan.FromHours(1));
				// With a Cancel result, ResultValue ignores the wheels and returns the editor's
				// own value of 3 hours.
				form.DialogResult = DialogResult.Cancel;
				Assert.Equal(TimeSpan.FromHours(3), form.ResultValue);
			}
		}
	}
}
