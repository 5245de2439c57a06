/*
 * Declares the SVG shapes, text, grouping, clipping, gradient, pattern and transform kinds as
 * empty ISvgInstance implementations. None has members beyond the default constructor, so each
 * type only marks which kind of element an instance is.
 */
namespace DevExpress.Data.Svg {
	public class SvgLine : ISvgInstance { }
	public class SvgPolyline : ISvgInstance { }
	public class SvgPolygon : ISvgInstance { }
	public class SvgPath : ISvgInstance { }
	public class SvgRectangle : ISvgInstance { }
	public class SvgImageItem : ISvgInstance { }
	public class SvgEllipse : ISvgInstance { }
	public class SvgCircle : ISvgInstance { }
	public class SvgText : ISvgInstance { }
	public class SvgTextSpan : ISvgInstance { }
	public class SvgGroup : ISvgInstance { }
	public class SvgClippingDefinition : ISvgInstance { }
	public class SvgLinearGradientDefinition : ISvgInstance { }
	public class SvgRadialGradientDefinition : ISvgInstance { }
	public class SvgPatternDefinition : ISvgInstance { }
	public class SvgSkewX : ISvgInstance { }
	public class SvgSkewY : ISvgInstance { }
	public class SvgTranslate : ISvgInstance { }
	public class SvgScale : ISvgInstance { }
	public class SvgShear : ISvgInstance { }
	public class SvgRotate : ISvgInstance { }
	public class SvgMatrix : ISvgInstance { }
}
