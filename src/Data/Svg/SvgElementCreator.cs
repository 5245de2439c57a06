/*
 * Maps string keys to factory delegates that build shapes, groups, transforms, path commands and
 * paint or clip definitions. CreateInstance looks up a key and runs its delegate, so each
 * successful call returns a new object. A key that is not in the table yields null. The table is
 * built once, when the static field is initialized, and is only read after that.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DevExpress.Data.Svg {
    [ComVisible(true)]
    public static class SvgElementCreator {
        /// <summary>
        /// Filled during static initialization. A duplicate key passed to Add throws there, and
        /// then every use of the class fails with TypeInitializationException.
        /// </summary>
        static readonly Dictionary<string, Func<ISvgInstance>> elementsTypes = CreateElementsDictinary();
        static Dictionary<string, Func<ISvgInstance>> CreateElementsDictinary() {
            var result = new Dictionary<string, Func<ISvgInstance>>();
            // Element names are case-sensitive keys, so "line" matches and "Line" returns null.
            result.Add("line", () => { return new SvgLine(); });
            result.Add("polyline", () => { return new SvgPolyline(); });
            result.Add("polygon", () => { return new SvgPolygon(); });
            result.Add("path", () => { return new SvgPath(); });
            result.Add("rect", () => { return new SvgRectangle(); });
            result.Add("image", () => { return new SvgImageItem(); });
            result.Add("ellipse", () => { return new SvgEllipse(); });
            result.Add("circle", () => { return new SvgCircle(); });
            result.Add("text", () => { return new SvgText(); });
            result.Add("tspan", () => { return new SvgTextSpan(); });
            result.Add("g", () => { return new SvgGroup(); });
            // Transform names share the same table as element names, so a transform name cannot
            // also be used as an element key.
            result.Add("skewX", () => { return new SvgSkewX(); });
            result.Add("skewY", () => { return new SvgSkewY(); });
            result.Add("translate", () => { return new SvgTranslate(); });
            result.Add("scale", () => { return new SvgScale(); });
            result.Add("shear", () => { return new SvgShear(); });
            result.Add("rotate", () => { return new SvgRotate(); });
            result.Add("matrix", () => { return new SvgMatrix(); });
            // Path command letters are single characters, and the upper and lower case of a letter
            // map to different classes, for example "M" to SvgCommandMove and "m" to
            // SvgCommandMoveRelative.
            result.Add("M", () => { return new SvgCommandMove(); });
            result.Add("m", () => { return new SvgCommandMoveRelative(); });
            result.Add("L", () => { return new SvgCommandLine(); });
            result.Add("l", () => { return new SvgCommandLineRelative(); });
            result.Add("T", () => { return new SvgCommandShortQuadraticBezier(); });
            result.Add("t", () => { return new SvgCommandShortQuadraticBezierRelative(); });
            result.Add("Q", () => { return new SvgCommandQuadraticBezier(); });
            result.Add("q", () => { return new SvgCommandQuadraticBezierRelative(); });
            result.Add("S", () => { return new SvgCommandShortCubicBezier(); });
            result.Add("s", () => { return new SvgCommandShortCubicBezierRelative(); });
            result.Add("C", () => { return new SvgCommandCubicBezier(); });
            result.Add("c", () => { return new SvgCommandCubicBezierRelative(); });
            result.Add("Z", () => { return new SvgCommandClose(); });
            result.Add("z", () => { return new SvgCommandCloseRelative(); });
            result.Add("V", () => { return new SvgCommandVertical(); });
            result.Add("v", () => { return new SvgCommandVerticalRelative(); });
            result.Add("H", () => { return new SvgCommandHorizontal(); });
            result.Add("h", () => { return new SvgCommandHorizontalRelative(); });
            result.Add("A", () => { return new SvgCommandArc(); });
            result.Add("a", () => { return new SvgCommandArcRelative(); });
            // Definition elements such as clip paths, gradients and patterns are created through
            // the same lookup as drawable shapes.
            result.Add("clipPath", () => { return new SvgClippingDefinition(); });
            result.Add("linearGradient", () => { return new SvgLinearGradientDefinition(); });
            result.Add("radialGradient", () => { return new SvgRadialGradientDefinition(); });
            result.Add("pattern", () => { return new SvgPatternDefinition(); });
            return result;
        }
        /// <summary>
        /// The lookup uses the dictionary's default ordinal comparer. A null key makes TryGetValue
        /// throw ArgumentNullException instead of returning null.
        /// </summary>
        public static ISvgInstance CreateInstance(string key) {
            Func<ISvgInstance> creator = null;
            if (elementsTypes.TryGetValue(key, out creator)) {
                // The delegate runs on every call, so two calls with "rect" return two separate
                // SvgRectangle objects.
                return creator();
            }
            // Callers must handle null for an unknown key such as "defs".
            return null;
        }
    }
}
