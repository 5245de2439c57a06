/*
 * Defines one class per path command letter, each tagged with that letter through FormatElement.
 * Each class reports its export letter, how many numbers it takes and how many points those
 * numbers form. Each lowercase (relative) class derives from its uppercase class and overrides
 * only IsRelative, so the export letter, counts and parsing come from the parent. The vertical
 * command also supplies its own point parsing, reading a single value into the Y of a point.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Data.Svg {
    /// <summary>
    /// The attribute letter matches the key that SvgElementCreator uses to build this class.
    /// </summary>
    [FormatElement("M")]
    [ComVisible(true)]
    public class SvgCommandMove : SvgCommandBase {
        /// <summary>
        /// Among the classes here, only the move command, and its relative subclass by inheritance,
        /// report SvgCommandAction.Start.
        /// </summary>
        public override SvgCommandAction CommandAction { get { return SvgCommandAction.Start; } }
        public override char ExportCommandName { get { return 'M'; } }
        public SvgCommandMove() {
        }
        public SvgCommandMove(SvgPoint point)
            : base(point) {
        }
    }
    [FormatElement("m")]
    [ComVisible(true)]
    public class SvgCommandMoveRelative : SvgCommandMove {
        /// <summary>
        /// Only IsRelative differs from SvgCommandMove, so ExportCommandName still returns 'M'.
        /// </summary>
        public override bool IsRelative { get { return true; } }
        public SvgCommandMoveRelative() : base() { }
    }
    [FormatElement("L")]
    [ComVisible(true)]
    public class SvgCommandLine : SvgCommandBase {
        public override char ExportCommandName { get { return 'L'; } }
        public SvgCommandLine() { }
        public SvgCommandLine(SvgPoint point)
            : base(point) {
        }
    }
    [FormatElement("l")]
    [ComVisible(true)]
    public class SvgCommandLineRelative : SvgCommandLine {
        public override bool IsRelative { get { return true; } }
    }
    [FormatElement("T")]
    [ComVisible(true)]
    public class SvgCommandShortQuadraticBezier : SvgCommandBase {
        public override char ExportCommandName { get { return 'T'; } }
        public SvgCommandShortQuadraticBezier() : base() { }
        public SvgCommandShortQuadraticBezier(SvgPoint point)
            : base(point) {
        }
    }
    [FormatElement("t")]
    [ComVisible(true)]
    public class SvgCommandShortQuadraticBezierRelative : SvgCommandShortQuadraticBezier {
        public override bool IsRelative { get { return true; } }
    }
    [FormatElement("Q")]
    [ComVisible(true)]
    public class SvgCommandQuadraticBezier : SvgCommandBase {
        public override char ExportCommandName { get { return 'Q'; } }
        /// <summary>
        /// Four numbers form two points, which matches the two-point constructor below.
        /// </summary>
        public override int ParametersCount { get { return 4; } }
        public override int InitialPointsCount { get { return 2; } }
        public SvgCommandQuadraticBezier() : base() { }
        public SvgCommandQuadraticBezier(SvgPoint point1, SvgPoint point2)
            : base(point1, point2) {
        }
    }
    [FormatElement("q")]
    [ComVisible(true)]
    public class SvgCommandQuadraticBezierRelative : SvgCommandQuadraticBezier {
        public override bool IsRelative { get { return true; } }
        public SvgCommandQuadraticBezierRelative() : base() { }
    }
    [FormatElement("S")]
    [ComVisible(true)]
    public class SvgCommandShortCubicBezier : SvgCommandBase {
        public override char ExportCommandName { get { return 'S'; } }
        /// <summary>
        /// As with Q, four numbers form the two points taken by the constructor.
        /// </summary>
        public override int ParametersCount { get { return 4; } }
        public override int InitialPointsCount { get { return 2; } }
        public SvgCommandShortCubicBezier() : base() { }
        public SvgCommandShortCubicBezier(SvgPoint point1, SvgPoint point2)
            : base(point1, point2) {
        }
    }
    [FormatElement("s")]
    [ComVisible(true)]
    public class SvgCommandShortCubicBezierRelative : SvgCommandShortCubicBezier {
        public override bool IsRelative { get { return true; } }
        public SvgCommandShortCubicBezierRelative() : base() { }
    }
    [FormatElement("C")]
    [ComVisible(true)]
    public class SvgCommandCubicBezier : SvgCommandBase {
        public override char ExportCommandName { get { return 'C'; } }
        /// <summary>
        /// Six numbers form three points, one for each constructor argument.
        /// </summary>
        public override int ParametersCount { get { return 6; } }
        public override int InitialPointsCount { get { return 3; } }
        public SvgCommandCubicBezier() : base() { }
        public SvgCommandCubicBezier(SvgPoint point1, SvgPoint point2, SvgPoint point3)
            : base(point1, point2, point3) {
        }
    }
    [FormatElement("c")]
    [ComVisible(true)]
    public class SvgCommandCubicBezierRelative : SvgCommandCubicBezier {
        public override bool IsRelative { get { return true; } }
        public SvgCommandCubicBezierRelative() : base() { }
    }
    /// <summary>
    /// The parent class SvgCommandClose is not in this file; this subclass only marks the command
    /// as relative.
    /// </summary>
    [FormatElement("z")]
    [ComVisible(true)]
    public class SvgCommandCloseRelative : SvgCommandClose {
        public override bool IsRelative { get { return true; } }
        public SvgCommandCloseRelative() : base() { }
    }
    [FormatElement("V")]
    [ComVisible(true)]
    public class SvgCommandVertical : SvgCommandBase {
        public override char ExportCommandName { get { return 'V'; } }
        /// <summary>
        /// A vertical command carries one number rather than an x,y pair.
        /// </summary>
        public override int ParametersCount { get { return 1; } }
        /// <summary>
        /// Uses the caller's point as the starting value, parses the token at index i into its Y,
        /// and returns a one-element collection. The token is read directly, so i must be within
        /// commandsElementsList.
        /// </summary>
        protected SvgPointCollection Parse(string[] commandsElementsList, int i, SvgPoint point) {
            point.ParseY(commandsElementsList[i]);
            var result = new SvgPointCollection();
            result.Add(point);
            return result;
        }
        /// <summary>
        /// Starts from the previous point, so any part that ParseY does not set comes from the
        /// previous point.
        /// </summary>
        protected override SvgPointCollection ParsePoints(string[] commandsElementsList, int i, SvgPoint prevPoint) {
            return Parse(commandsElementsList, i, prevPoint);
        }
    }
    [FormatElement("v")]
    [ComVisible(true)]
    public class SvgCommandVerticalRelative : SvgCommandVertical {
        public override bool IsRelative { get { return true; } }
        /// <summary>
        /// Starts from SvgPoint.Empty instead of the previous point, so the result holds only the
        /// parsed Y and nothing carried over from the earlier position.
        /// </summary>
        protected override SvgPointCollection ParsePoints(string[] commandsElementsList, int i, SvgPoint prevPoint) {
            return Parse(commandsElementsList, i, SvgPoint.Empty);
        }
    }
}
