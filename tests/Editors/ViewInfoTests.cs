/*
 * Tests how SparklineEditViewInfo converts its data and animates value changes, and how
 * MemoExEditViewInfo picks an image. Sparkline exposes the data interface's Values and a Change
 * method that records the previous value, sets the new one and raises the change. Animation steps
 * frames by hand and reports the first point's Y.
 */
using System.Collections.Generic;
using DevExpress.Sparkline.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Xunit;

namespace Tests.Editors {
	public class ViewInfoTests {
		class Sparkline : SparklineEditViewInfo {
			public Sparkline() : base(new RepositoryItemSparklineEdit()) { }
			public IList<double> Values { get { return ((ISparklineData)this).Values; } }
			public void Change(object value) {
				// PrevEditValue is saved first because the next line overwrites EditValue.
				PrevEditValue = EditValue;
				EditValue = value;
				OnEditValueChanged();
			}
		}
		class Animation : SparklineValueChangeAnimation {
			public Animation(SparklineEditViewInfo viewInfo) : base(viewInfo, 100) { }
			public float Step(float k) {
				FrameStepCore(k);
				return Points[0].Point.Y;
			}
		}

		[Fact]
		public void SparklineTakesNumericListsAsDoubles() {
			var viewInfo = new Sparkline();
			viewInfo.Change(new[] { 1, 2, 3 });
			// An int array is converted to doubles, a List<double> is used as the same instance,
			// and a string gives null.
			Assert.Equal(new[] { 1d, 2d, 3d }, viewInfo.Values);
			var doubles = new List<double> { 4 };
			viewInfo.Change(doubles);
			Assert.Same(doubles, viewInfo.Values);
			viewInfo.Change("1,2");
			Assert.Null(viewInfo.Values);
		}

		[Fact]
		public void LinearAnimationMovesPointsHalfWayAtHalfTime() {
			var viewInfo = new Sparkline();
			viewInfo.Change(new[] { 10 });
			viewInfo.Change(new[] { 30 });
			viewInfo.AnimateValueChanged();
			var animation = new Animation(viewInfo);
			Assert.Equal(SparklineValueAnimationType.Simple, animation.ValueAnimation);
			// Going from 10 to 30, half time gives 20 and full time gives 30, a linear blend.
			Assert.Equal(20f, animation.Step(0.5f));
			Assert.Equal(30f, animation.Step(1f));
			viewInfo.Item.View = new DevExpress.Sparkline.BarSparklineView();
			// Switching the item to a bar view changes the animation type to Sequenced.
			Assert.Equal(SparklineValueAnimationType.Sequenced, new Animation(viewInfo).ValueAnimation);
		}

		[Fact]
		public void EmptyMemoShowsTheEmptyImage() {
			var viewInfo = new MemoExEditViewInfo(new RepositoryItem());
			viewInfo.EditValue = "memo text";
			// Text gives image 0, and an empty string, null and DBNull each give image 1.
			Assert.Equal(0, viewInfo.ImageIndex);
			foreach(object value in new object[] { string.Empty, null, System.DBNull.Value }) {
				viewInfo.EditValue = value;
				Assert.Equal(1, viewInfo.ImageIndex);
			}
		}
	}
}
