/*
 * Declares COM-visible animation contracts. These are a parameter set holding a frame interval and
 * a frame count, direction choices for cover and clock effects, and an adorner element that
 * computes its regions and exposes its info arguments.
 */
namespace DevExpress.Utils.Animation {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Runtime.InteropServices;

	[TypeConverter(typeof(ExpandableObjectConverter))]
	[ComVisible(true)]
	public interface IAnimationParameters {
		/// <summary>
		/// These are nullable, so an unset interval or count can be told apart from zero. Combine
		/// takes a second parameter set named as the defaults.
		/// </summary>
		int? FrameInterval { get; set; }
		int? FrameCount { get; set; }
		void Combine(IAnimationParameters defaultParameters);
	}

	[ComVisible(true)]
	public enum CoverEffectOptions {
		FromLeft,
		FromTop,
		FromRight,
		FromBottom,
		FromTopRight,
		FromBottomRight,
		FromTopLeft,
		FromBottomLeft,
	}
	[ComVisible(true)]
	public enum ClockEffectOptions { Clockwise, Counterclockwise, Wedge }

	[ComVisible(true)]
	public interface IAdornerElementInfoArgs {
		IEnumerable<Rectangle> CalculateRegions(bool opaque);
		bool Calc();
		BaseAdornerElementInfoArgs InfoArgs { get; }
	}
}
