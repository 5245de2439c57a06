/*
 * Tests TimeSpanParser formatting and conversion against RepositoryItemTimeSpanEdit properties,
 * plus the default masks of the date and time mask properties. Span is 1 day, 2 hours and 5
 * minutes.
 */
using System;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace Tests.Editors {
	public class MaskTests {
		static readonly TimeSpan Span = new TimeSpan(1, 2, 5, 0);

		[Fact]
		public void DisplayTextShowsTheSeniorUnitAsATotal() {
			var properties = new RepositoryItemTimeSpanEdit();
			// The leading placeholder absorbs the larger units: hours show 26 (24 from the day
			// plus 2), and minutes stay 05. With days leading, hours show only the remainder, 02.
			Assert.Equal("26:05", TimeSpanParser.GetDisplayText(Span, "{hh}:{mm}", properties));
			Assert.Equal("01:02", TimeSpanParser.GetDisplayText(Span, "{dd}:{hh}", properties));
			Assert.Equal("26 hours and 05 minutes", TimeSpanParser.GetDisplayText(Span, "{hh} hours and {mm} minutes", properties));
			// A null value formats as an empty string.
			Assert.Equal(string.Empty, TimeSpanParser.GetDisplayText(null, "{hh}", properties));
		}

		[Fact]
		public void UnclosedPartIsABadFormat() {
			// An opening brace without its closing brace throws a plain Exception with the message
			// "Bad display format".
			var e = Assert.Throws<Exception>(() => TimeSpanParser.GetDisplayText(Span, "{hh", new RepositoryItemTimeSpanEdit()));
			Assert.Equal("Bad display format", e.Message);
		}

		[Fact]
		public void TextThatIsNoTimeSpanGivesTheNullTimeSpan() {
			var properties = new RepositoryItemTimeSpanEdit { NullTimeSpan = TimeSpan.FromMinutes(1) };
			Assert.Equal(TimeSpan.FromMinutes(1), TimeSpanParser.ObjectToTimeSpan("abc", properties));
			Assert.Equal(TimeSpan.FromHours(2), TimeSpanParser.ObjectToTimeSpan("02:00:00", properties));
			// Text that does not parse gives NullTimeSpan, but a non-string such as an int gives
			// TimeSpan.Zero.
			Assert.Equal(TimeSpan.Zero, TimeSpanParser.ObjectToTimeSpan(5, properties));
			var copy = new RepositoryItemTimeSpanEdit();
			// Assign carries NullTimeSpan over to the copy.
			copy.Assign(properties);
			Assert.Equal(TimeSpan.FromMinutes(1), copy.NullTimeSpan);
		}

		[Fact]
		public void DateAndTimeMasksStartWithTheirPatterns() {
			Assert.Equal("d", new DateEditMaskProperties().EditMask);
			var time = new TimeEditMaskProperties();
			Assert.Equal("T", time.EditMask);
			time.EditMask = "HH:mm";
			Assert.Equal("HH:mm", time.EditMask);
		}
	}
}
