// Stand-in for the sparkline engine behind the sparkline editor: its views and view types, the
// data provider and value range, the painters and their cache, the appearance provider hooks and
// the sparkline skin colors. The painter maps each value to a point at (index, value) and draws
// nothing.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Sparkline {
	/// <summary>
	/// Each sparkline view reports its own type, and the painters cache gives a new painter on
	/// every request. Initialize stores the data that GetMappedPoints reads, so it must be called
	/// first; otherwise the loop reads a null field. The appearance provider is never stored: the
	/// getter and the skin lookup both give null.
	/// </summary>
	public enum SparklineViewType { Line, Bar }
	public abstract class SparklineViewBase {
		public abstract SparklineViewType Type { get; }
	}
	public class LineSparklineView : SparklineViewBase {
		public override SparklineViewType Type { get { return SparklineViewType.Line; } }
		public float ScaleFactor { get; set; }
	}
}
namespace DevExpress.Sparkline.Core {
	public interface ISparklineData {
		IList<double> Values { get; }
	}
	public interface ISparklineSettings { }
	public interface ISparklineAppearanceProvider { }
	public class SparklineMappedPointInfo {
		public PointF Point { get; set; }
		public int Index { get; set; }
	}
	public class SparklineRangeData {
		public SparklineRangeData(double min, double max) { }
	}
	public class SparklineDataWrapper {
		public SparklineDataWrapper(ISparklineData data) { }
	}
	public class SparklineDataProvider {
		public SparklineDataProvider(SparklineDataWrapper data, SparklineRangeData valueRange) { }
		public SparklineRangeData DataValueRange { get; set; }
	}
	public class BaseSparklinePainter {
		ISparklineData data;
		public List<SparklineMappedPointInfo> MappedPoints { get; set; }
		public void Initialize(ISparklineData data, ISparklineSettings settings, Rectangle bounds) {
			this.data = data;
		}
		public List<SparklineMappedPointInfo> GetMappedPoints() {
			List<SparklineMappedPointInfo> result = new List<SparklineMappedPointInfo>();
			for(int i = 0; i < data.Values.Count; i++)
				result.Add(new SparklineMappedPointInfo() { Point = new PointF(i, (float)data.Values[i]), Index = i });
			return result;
		}
		public void Draw(Graphics graphics, GraphicsCache cache) { }
	}
	public class SparklinePaintersCache {
		public BaseSparklinePainter GetPainter(DevExpress.Sparkline.SparklineViewBase view) { return new BaseSparklinePainter(); }
	}
	public static class SparklineAppearanceHelper {
		public static ISparklineAppearanceProvider GetSparklineAppearanceProvider(DevExpress.Sparkline.SparklineViewBase view) { return null; }
		public static void SetSparklineAppearanceProvider(DevExpress.Sparkline.SparklineViewBase view, ISparklineAppearanceProvider provider) { }
	}
}
namespace DevExpress.Skins {
	public static class SparklineSkins {
		public const string Color = "Color", ColorCellSelected = "ColorCellSelected", ColorEndPoint = "ColorEndPoint", ColorMarker = "ColorMarker",
			ColorMaxPoint = "ColorMaxPoint", ColorMinPoint = "ColorMinPoint", ColorNegativePoint = "ColorNegativePoint", ColorStartPoint = "ColorStartPoint";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
}
