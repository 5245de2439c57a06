/*
 * Tests the SVG element factory and its path commands. Names map to new instances and are
 * case-sensitive, and each command carries parameter counts and a relative flag. ParseParameters
 * reads groups of points from split tokens and returns the index just after them.
 */
using System;
using DevExpress.Data.Svg;
using Xunit;

namespace Tests.Data {
	public class SvgTests {
		[Fact]
		public void CreateInstanceGivesANewObjectPerKnownName() {
			Assert.IsType<SvgRectangle>(SvgElementCreator.CreateInstance("rect"));
			Assert.IsType<SvgCommandMove>(SvgElementCreator.CreateInstance("M"));
			Assert.IsType<SvgCommandMoveRelative>(SvgElementCreator.CreateInstance("m"));
			// The lookup is case-sensitive, so "Rect" is unknown and gives null, while a null name
			// throws.
			Assert.Null(SvgElementCreator.CreateInstance("Rect"));
			Assert.NotSame(SvgElementCreator.CreateInstance("g"), SvgElementCreator.CreateInstance("g"));
			Assert.Throws<ArgumentNullException>(() => SvgElementCreator.CreateInstance(null));
		}
		[Fact]
		public void CommandsCarryLetterCountsAndRelativeFlag() {
			var c = (SvgCommandBase)SvgElementCreator.CreateInstance("c");
			// A cubic command takes six numbers that form three points, and it exports as a
			// capital C even when it is relative.
			Assert.Equal(new object[] { 6, 3, 'C', true }, new object[] { c.ParametersCount, c.InitialPointsCount, c.ExportCommandName, c.IsRelative });
			Assert.Equal(SvgCommandAction.Start, new SvgCommandMoveRelative().CommandAction);
			Assert.NotEqual(SvgCommandAction.Start, new SvgCommandLine().CommandAction);
		}
		[Fact]
		public void ParseReadsPointsGroupByGroup() {
			var c = new SvgCommandCubicBezier();
			// Parsing starts at token 1, just after "C". Six numbers make three points, so the
			// call returns 7, the index of "Z".
			Assert.Equal(7, c.ParseParameters("C 1 2 3 4 5 6 Z".Split(' '), 1, SvgPoint.Empty));
			Assert.Equal(new[] { new SvgPoint(1, 2), new SvgPoint(3, 4), new SvgPoint(5, 6) }, c.Points);
			var l = new SvgCommandLine();
			// Two pairs make two points, and the call returns 5, the end of the tokens.
			Assert.Equal(5, l.ParseParameters("L 1 2 3 4".Split(' '), 1, SvgPoint.Empty));
			Assert.Equal(2, l.Points.Count);
		}
		[Fact]
		public void VerticalKeepsPreviousXAndRelativeStartsFromEmpty() {
			var prev = new SvgPoint(10, 20);
			var v = new SvgCommandVertical();
			// V keeps x from the previous point, 10, and takes 50 as y, and prev itself stays
			// unchanged.
			v.ParseParameters("V 50".Split(' '), 1, prev);
			Assert.Equal(new SvgPoint(10, 50), v.Points[0]);
			Assert.Equal(new SvgPoint(10, 20), prev);
			var rel = new SvgCommandVerticalRelative();
			// The relative form starts from Empty, (0, 0), not from prev.
			rel.ParseParameters("v 50".Split(' '), 1, prev);
			Assert.Equal(new SvgPoint(0, 50), rel.Points[0]);
			Assert.Equal(new SvgPoint(0, 0), SvgPoint.Empty);
		}
		[Fact]
		public void AttributeTypeComesFromValueAndNamesAreCamelCased() {
			Assert.Equal(typeof(int), new SvgAttribute("width", 5).Type);
			Assert.Null(new SvgAttribute("fill", null).Type);
			// FormatSvgValue lowercases the first letter.
			Assert.Equal("fillOpacity", "FillOpacity".FormatSvgValue());
		}
	}
}
