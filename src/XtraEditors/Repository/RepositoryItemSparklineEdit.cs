/*
 * Sparkline editor settings: a line view by default, an animation flag left at Default, and a
 * SparklineEditPainter for drawing. Through ISparklineSettings it reports no binding and no bound
 * values. Assign copies the view reference, so both settings objects then share one view, and it
 * also copies the animation flag.
 */
using System.Collections.Generic;
using DevExpress.Sparkline;
using DevExpress.Sparkline.Core;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItemSparklineEdit : RepositoryItem, ISparklineSettings {
		SparklineViewBase view = new LineSparklineView();
		DefaultBoolean allowAnimationOnValueChanged = DefaultBoolean.Default;
		public override string EditorTypeName { get { return "SparklineEdit"; } }
		public SparklineViewBase View {
			get { return view; }
			set { view = value; }
		}
		public DefaultBoolean AllowAnimationOnValueChanged {
			get { return allowAnimationOnValueChanged; }
			set { allowAnimationOnValueChanged = value; }
		}
		public bool UseBinding { get { return false; } }
		public bool IsDesignMode { get { return DesignMode; } }
		public IList<double> GetBoundValues(object editValue) { return null; }
		public override BaseEditPainter CreatePainter() { return new SparklineEditPainter(); }
		public override void Assign(RepositoryItem item) {
			base.Assign(item);
			RepositoryItemSparklineEdit source = item as RepositoryItemSparklineEdit;
			// A source of another kind leaves the view and flag untouched after the base copy.
			if(source == null) return;
			view = source.View;
			allowAnimationOnValueChanged = source.AllowAnimationOnValueChanged;
		}
	}
}
