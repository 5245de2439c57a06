/*
 * Models SVG path commands that read numeric tokens into points. ParseParameters walks the tokens
 * in groups of ParametersCount and hands each group to ParsePoints. It carries the last point
 * forward as the previous point for the next group. Subclasses change the group size, how many X,Y
 * pairs are kept, and how a group becomes points. SvgPoint parses and prints with the invariant
 * culture, so the results do not depend on the machine's locale.
 */
using System.Globalization;

namespace DevExpress.Data.Svg {
	public interface ISvgInstance { }
	public enum SvgCommandAction { None, Start }
	public class FormatElementAttribute : System.Attribute {
		public FormatElementAttribute(string name) { Name = name; }
		public string Name { get; private set; }
	}
	public struct SvgPoint {
		/// <summary>
		/// This is the default struct value, (0,0).
		/// </summary>
		public static SvgPoint Empty = new SvgPoint();
		public SvgPoint(double x, double y) : this() { X = x; Y = y; }
		public double X { get; set; }
		public double Y { get; set; }
		public void ParseX(string value) { X = Parse(value); }
		public void ParseY(string value) { Y = Parse(value); }
		/// <summary>
		/// Throws FormatException for a token that is not a number; "1.5" always reads as one and a
		/// half.
		/// </summary>
		internal static double Parse(string value) { return double.Parse(value, CultureInfo.InvariantCulture); }
		/// <summary>
		/// A point prints as "(x,y)", for example (1,2) or (0.5,3).
		/// </summary>
		public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0},{1})", X, Y); }
	}
	public class SvgPointCollection : System.Collections.Generic.List<SvgPoint> { }
	public abstract class SvgCommandBase : ISvgInstance {
		readonly SvgPointCollection points = new SvgPointCollection();
		protected SvgCommandBase() { }
		protected SvgCommandBase(SvgPoint point) { points.Add(point); }
		protected SvgCommandBase(SvgPoint point1, SvgPoint point2) : this(point1) { points.Add(point2); }
		protected SvgCommandBase(SvgPoint point1, SvgPoint point2, SvgPoint point3) : this(point1, point2) { points.Add(point3); }
		public SvgPointCollection Points { get { return points; } }
		public virtual SvgCommandAction CommandAction { get { return SvgCommandAction.None; } }
		public virtual char ExportCommandName { get { return ' '; } }
		public virtual bool IsRelative { get { return false; } }
		public virtual int ParametersCount { get { return 2; } }
		/// <summary>
		/// This is the number of X,Y pairs taken from the end of each parameter group.
		/// </summary>
		public virtual int InitialPointsCount { get { return 1; } }
		/// <summary>
		/// Reads the numbers from index i on, ParametersCount at a time, for as long as numbers
		/// follow; each group's last point is the previous point of the next. Returns the index after
		/// the last number read.
		/// </summary>
		public int ParseParameters(string[] commandsElementsList, int i, SvgPoint prevPoint) {
			double number;
			// The first group is read without checking that its tokens are numbers. Later groups
			// are read only while the next token parses as a number, so a command letter followed
			// by two groups of numbers yields both groups.
			do {
				SvgPointCollection parsed = ParsePoints(commandsElementsList, i, prevPoint);
				points.AddRange(parsed);
				// A group may produce no points (Close produces none); the previous point is then
				// kept unchanged.
				if(parsed.Count > 0)
					prevPoint = parsed[parsed.Count - 1];
				// Example with Arc (7 parameters): tokens A 1 2 3 4 5 6 7 B, starting at index 1,
				// read one group. i becomes 8, "B" is not a number, and 8 is returned.
				i += ParametersCount;
			} while(ParametersCount > 0 && i < commandsElementsList.Length && double.TryParse(commandsElementsList[i], NumberStyles.Float, CultureInfo.InvariantCulture, out number));
			return i;
		}
		/// <summary>
		/// Reads InitialPointsCount X,Y pairs from the last numbers of the group at i.
		/// </summary>
		protected virtual SvgPointCollection ParsePoints(string[] commandsElementsList, int i, SvgPoint prevPoint) {
			var result = new SvgPointCollection();
			// The start of j keeps only the last pairs of the group. Default (2 parameters, 1
			// pair) starts at i and reads tokens i and i+1. Arc (7, 1) starts at i+5 and reads the
			// end point at i+5 and i+6. Close (0, 0) runs no iterations and returns an empty
			// collection.
			for(int j = i + ParametersCount - 2 * InitialPointsCount; j < i + ParametersCount; j += 2)
				result.Add(new SvgPoint(SvgPoint.Parse(commandsElementsList[j]), SvgPoint.Parse(commandsElementsList[j + 1])));
			return result;
		}
	}
	/// <summary>
	/// Close takes no numbers and adds no points.
	/// </summary>
	[FormatElement("Z")]
	public class SvgCommandClose : SvgCommandBase {
		public override char ExportCommandName { get { return 'Z'; } }
		public override int ParametersCount { get { return 0; } }
		public override int InitialPointsCount { get { return 0; } }
	}
	[FormatElement("H")]
	public class SvgCommandHorizontal : SvgCommandBase {
		public override char ExportCommandName { get { return 'H'; } }
		public override int ParametersCount { get { return 1; } }
		/// <summary>
		/// prevPoint is a struct passed by value, so ParseX changes only this copy. Y stays the
		/// previous point's Y: previous point (5,7) with token 9 gives (9,7).
		/// </summary>
		protected override SvgPointCollection ParsePoints(string[] commandsElementsList, int i, SvgPoint prevPoint) {
			prevPoint.ParseX(commandsElementsList[i]);
			return new SvgPointCollection { prevPoint };
		}
	}
	[FormatElement("h")]
	public class SvgCommandHorizontalRelative : SvgCommandHorizontal {
		public override bool IsRelative { get { return true; } }
		protected override SvgPointCollection ParsePoints(string[] commandsElementsList, int i, SvgPoint prevPoint) {
			// Passing Empty keeps the offset exactly as read, with a Y of 0: "h 9" gives (9,0).
			return base.ParsePoints(commandsElementsList, i, SvgPoint.Empty);
		}
	}
	/// <summary>
	/// Seven numbers: radii, rotation, two flags and the end point; only the end point is kept.
	/// </summary>
	[FormatElement("A")]
	public class SvgCommandArc : SvgCommandBase {
		public override char ExportCommandName { get { return 'A'; } }
		public override int ParametersCount { get { return 7; } }
	}
	/// <summary>
	/// The relative arc only reports IsRelative; its numbers are parsed and stored exactly like the
	/// absolute arc's.
	/// </summary>
	[FormatElement("a")]
	public class SvgCommandArcRelative : SvgCommandArc {
		public override bool IsRelative { get { return true; } }
	}
}
