/*
 * Holds a sparkline editor's values as doubles and drives its value-change animation. Values come
 * from EditValue, or from random sample data in design mode, or from bound values. When the value
 * changes, the old and new values are both mapped to screen points through the painter. If they
 * differ, a new SparklineValueChangeAnimation replaces any running one. The animation starts from
 * a copy of the old points and moves their Y toward the new points each frame, and the painter
 * draws those points. Offset shifts all three point lists so a move of the bounds keeps them
 * aligned.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.DirectXPaint;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.LookAndFeel;
using DevExpress.Sparkline.Core;
namespace DevExpress.XtraEditors.ViewInfo {
	[ComVisible(true)]
	public class SparklineEditViewInfo : BaseEditViewInfo, ISparklineData, ISupportXtraAnimation {
		/// <summary>
		/// This removes the animation from the shared XtraAnimator before base disposal.
		/// </summary>
		public override void Dispose() {
			DestroyAnimation();
			base.Dispose();
		}
		#region fields&properties
		ISparklineSettings settings;
		IList<double> values;
		IList<double> prevValues;
		protected internal IList<double> ValuesCore { get { return values; } }
		protected internal IList<double> PrevValuesCore { get { return prevValues; } }
		/// <summary>
		/// PrevPoints and CurrPoints are the start and target positions that the animation reads on
		/// every frame.
		/// </summary>
		protected internal List<SparklineMappedPointInfo> PrevPoints { get; private set; }
		protected internal List<SparklineMappedPointInfo> CurrPoints { get; private set; }
		#endregion
		#region ISparklineData Members
		IList<double> ISparklineData.Values { get { return values; } }
		#endregion
		internal RepositoryItemSparklineEdit SparklineItem { get { return Item; } }
		/// <summary>
		/// CalcContentSize uses this as the minimum content width.
		/// </summary>
		protected virtual int CustomWidth { get { return 150; } }
		public SparklineEditViewInfo(RepositoryItem item)
			: base(item) {
			RepositoryItemSparklineEdit item_ = item as RepositoryItemSparklineEdit;
			// Only a RepositoryItemSparklineEdit is accepted; any other item throws.
			if (item_ == null)
				throw new ArgumentException();
			this.settings = item_;
			UpdateValues();
		}
		protected override void Assign(BaseControlViewInfo info) {
			base.Assign(info);
			SparklineEditViewInfo si = info as SparklineEditViewInfo;
			if (si == null) return;
			// These are list references, so both view infos share the same lists.
			prevValues = si.PrevValuesCore;
			values = si.ValuesCore;
		}
		/// <summary>
		/// This changes the point objects in place, so any list that holds them sees the shift.
		/// </summary>
		void OffsetMappedPoints(List<SparklineMappedPointInfo> points, int x, int y) {
			if (points == null) return;
			foreach (SparklineMappedPointInfo info in points) {
				info.Point = new PointF(info.Point.X + x, info.Point.Y + y);
			}
		}
		public override void Offset(int x, int y) {
			base.Offset(x, y);
			OffsetMappedPoints(PrevPoints, x, y);
			OffsetMappedPoints(CurrPoints, x, y);
			SparklineValueChangeAnimation animation = (SparklineValueChangeAnimation)ValueChangeAnimation;
			if (animation != null)
				OffsetMappedPoints(animation.Points, x, y);
		}
		/// <summary>
		/// When EditValue is not a supported numeric list, design mode gets sample data, and
		/// otherwise bound values are used when binding is on. If neither applies, values stays
		/// null.
		/// </summary>
		void UpdateValues() {
			this.values = ConvertValuesToDouble(EditValue);
			if (values == null) {
				if (Item.IsDesignMode) this.values = GenerateRandomValues();
				else if (SparklineItem.UseBinding) values = SparklineItem.GetBoundValues(EditValue);
			}
		}
		void SavePrevValues() {
			if (values == null) {
				prevValues = null;
				return;
			}
			// The elements are copied, so later changes to the values list do not reach
			// prevValues.
			prevValues = new List<double>(values.Count);
			foreach (double item in values)
				prevValues.Add(item);
		}
		IList<double> ConvertValuesToDouble(object EditValue) {
			double[] result = null;
			// A double list is returned as the same reference. Another numeric list, such as
			// List<int> {1, 2, 3}, becomes a new double[] {1.0, 2.0, 3.0}. Any other type,
			// including null, yields null.
			if (EditValue is IList<double>)
				return EditValue as IList<double>;
			if ((EditValue is IList<sbyte>) || (EditValue is IList<byte>) || (EditValue is IList<short>) || (EditValue is IList<ushort>) ||
				(EditValue is IList<int>) || (EditValue is IList<uint>) || (EditValue is IList<long>) || (EditValue is IList<ulong>) ||
				(EditValue is IList<decimal>) || (EditValue is IList<float>)) {
				IList items = EditValue as IList;
				result = new double[items.Count];
				for (int i = 0; i < items.Count; i++)
					result[i] = Convert.ToDouble(items[i]);
			}
			return result;
		}
		List<double> GenerateRandomValues() {
			// The fixed seed gives the same 10 preview values, each in the range [-0.5, 0.5),
			// every time.
			Random rand = new Random(0);
			List<double> result = new List<double>();
			for (int i = 0; i < 10; i++) {
				result.Add(rand.NextDouble() - 0.5);
			}
			return result;
		}
		protected override void OnEditValueChanged() {
			UpdateValues();
			if (this.AllowValueChangeAnimation) {
				AnimateValueChanged();
			}
		}
		public RepositoryItemSparklineEdit Item {
			get { return base.Item as RepositoryItemSparklineEdit; }
		}
		#region Animation
		public override void AnimateValueChanged() {
			AnimatedDataValueRange = null;
			// values is briefly swapped to the old data so GetMappedPoints maps it with the
			// current layout. It must be restored before CurrPoints is mapped.
			this.prevValues = ConvertValuesToDouble(PrevEditValue);
			var currValues = values;
			values = prevValues;
			PrevPoints = GetMappedPoints();
			values = currValues;
			CurrPoints = GetMappedPoints();
			// Equal sequences, including two nulls, skip the animation but still refresh both
			// point lists.
			if (IsEqualsValues(PrevValuesCore, ValuesCore)) return;
			DestroyAnimation();
			CreateAnimation();
		}
		public override object GenerateStartEditValue() { return PrevEditValue; }
		List<SparklineMappedPointInfo> GetMappedPoints() {
			if (ValuesCore == null) return null;
			// Painter must be a SparklineEditPainter; the cast throws otherwise.
			BaseSparklinePainter painter = ((Drawing.SparklineEditPainter)Painter).GetPainter(this);
			painter.Initialize(this, this.SparklineItem, ClientRect);
			return painter.GetMappedPoints();
		}
		SparklineValueChangeAnimation GetAnimation() {
			return XtraAnimator.Current.Get(this, ValueChangeAnimationId) as SparklineValueChangeAnimation;
		}
		void CreateAnimation() {
			SparklineValueChangeAnimation anim = new SparklineValueChangeAnimation(this, GetDuration());
			// A duration of 1300 gives a maximum random delay of 520.
			anim.MaxRandomDelay = (int)(0.4f * (float)GetDuration());
			XtraAnimator.Current.AddAnimation(anim);
		}
		void DestroyAnimation() {
			SparklineValueChangeAnimation anim = GetAnimation();
			if (anim != null) XtraAnimator.Current.Animations.Remove(anim);
		}
		bool IsEqualsValues(IList<double> prev, IList<double> curr) {
			if (prev == null && curr == null) return true;
			if (prev == null || curr == null || prev.Count != curr.Count) return false;
			// SequenceEqual compares the doubles for exact equality.
			return prev.SequenceEqual(curr);
		}
		protected override bool SupportValueChangeAnimation {
			get {
				Control owner = ((ISupportXtraAnimation)this).OwnerControl;
				return SupportValueChangeAnimationCore(owner, Item.AllowAnimationOnValueChanged, true);
			}
		}
		protected override Size CalcContentSize(Graphics g) {
			Size sz = base.CalcContentSize(g);
			sz.Width = Math.Max(sz.Width, CustomWidth);
			return sz;
		}
		#endregion Animation
		bool ISupportXtraAnimation.CanAnimate { get { return OwnerEdit != null || InplaceOwnerControl != null; } }
		Control ISupportXtraAnimation.OwnerControl {
			get {
				if (InplaceOwnerControl != null) return InplaceOwnerControl;
				return OwnerEdit;
			}
		}
		protected override int GetDefaultDuration() { return 1300; }
		#region Sparkline Data
		protected internal virtual SparklineDataProvider GetDataProvider() {
			SparklineDataProvider resultProvider = new SparklineDataProvider(new SparklineDataWrapper(this), new SparklineRangeData(0d, 1d));
			// AnimatedDataValueRange applies only during a value-change animation. Otherwise the
			// provider keeps the range it was built with.
			if (InValueChangeAnimation && AnimatedDataValueRange != null)
				resultProvider.DataValueRange = AnimatedDataValueRange;
			return resultProvider;
		}
		protected internal SparklineRangeData AnimatedDataValueRange { get; set; }
		protected internal List<SparklineMappedPointInfo> GetAnimatedPoints() {
			BaseAnimationInfo p = ValueChangeAnimation;
			if (p == null) return null;
			return ((SparklineValueChangeAnimation)p).Points;
		}
		#endregion Sparkline Data
	}
	[ComVisible(true)]
	public class SparklineValueChangeAnimation : FloatAnimationInfo {
		SparklineValueAnimationType valueAnimation;
		public SparklineValueChangeAnimation(SparklineEditViewInfo viewInfo, int duration)
			: base(viewInfo, viewInfo.ValueChangeAnimationId, duration, 0, 1f, true) {
			this.ViewInfo = viewInfo;
			IDirectXClient client = ((ISupportXtraAnimation)this.ViewInfo).OwnerControl as IDirectXClient;
			// The animation runs on a separate thread only when the owner control paints with
			// DirectX.
			RunThread = client != null && client.UseDirectXPaint;
			InitializeValues();
			// Bar views animate point by point (Sequenced), and every other view type animates all
			// points together (Simple).
			ValueAnimation = this.ViewInfo.Item.View.Type == Sparkline.SparklineViewType.Bar ?
				SparklineValueAnimationType.Sequenced : SparklineValueAnimationType.Simple;
		}
		public SparklineValueAnimationType ValueAnimation {
			get { return valueAnimation; }
			set {
				valueAnimation = value;
				// UseSpline is on only for Simple mode; Sequenced mode gets its easing from the
				// SplineAnimationHelper in FrameStepCore.
				UseSpline = ValueAnimation != SparklineValueAnimationType.Sequenced;
			}
		}
		/// <summary>
		/// Points gets as many entries as the longer of the two lists and starts from the old
		/// positions. When the old list is shorter or null, the remaining entries are copied from
		/// the current points. For example, with 3 old and 5 current points, entries 3 and 4 come
		/// from the current list. When both lists are null, Points stays null.
		/// </summary>
		void InitializeValues() {
			if (this.ViewInfo.PrevPoints == null && this.ViewInfo.CurrPoints == null) return;
			int prevCount = this.ViewInfo.PrevPoints == null ? 0 : this.ViewInfo.PrevPoints.Count;
			int currCount = this.ViewInfo.CurrPoints == null ? 0 : this.ViewInfo.CurrPoints.Count;
			Points = new List<SparklineMappedPointInfo>(Math.Max(currCount, prevCount));
			for (int i = 0; i < Points.Capacity; i++) {
				if (this.ViewInfo.PrevPoints != null && i < this.ViewInfo.PrevPoints.Count) {
					SparklineMappedPointInfo prev = this.ViewInfo.PrevPoints[i];
					Points.Add(new SparklineMappedPointInfo() { Point = prev.Point, Index = prev.Index });
				} else {
					SparklineMappedPointInfo curr = this.ViewInfo.CurrPoints[i];
					Points.Add(new SparklineMappedPointInfo() { Point = curr.Point, Index = curr.Index });
				}
			}
		}
		public List<SparklineMappedPointInfo> Points { get; private set; }
		public SparklineEditViewInfo ViewInfo { get; protected set; }
		protected override void FrameStepCore(float k) {
			base.FrameStepCore(k);
			if (Points.Count == 0) return;
			var prevEnum = this.ViewInfo.PrevPoints == null ? null : this.ViewInfo.PrevPoints.GetEnumerator() as IEnumerator<SparklineMappedPointInfo>;
			var currEnum = this.ViewInfo.CurrPoints == null ? null : this.ViewInfo.CurrPoints.GetEnumerator() as IEnumerator<SparklineMappedPointInfo>;
			var pointsEnum = Points.GetEnumerator() as IEnumerator<SparklineMappedPointInfo>;
			SplineAnimationHelper sha = new SplineAnimationHelper();
			sha.Init(0, 1, 1);
			// Simple mode moves every point together. For example, an old Y of 10, a new Y of 30
			// and a Value of 0.5 give 20. A point with no old or no new counterpart uses 0 for
			// that side, and X never changes.
			if (ValueAnimation == SparklineValueAnimationType.Simple) {
				float factor = Math.Min(Value, 1);
				for (int i = 0; i < Points.Count; i++) {
					pointsEnum.MoveNext();
					float prevHeight = prevEnum != null && prevEnum.MoveNext() ? prevEnum.Current.Point.Y : 0;
					float currHeight = currEnum != null && currEnum.MoveNext() ? currEnum.Current.Point.Y : 0;
					float result = prevHeight + factor * (currHeight - prevHeight);
					pointsEnum.Current.Point = new PointF(pointsEnum.Current.Point.X, result);
				}
				return;
			}
			// Sequenced mode gives each point a 0.7 window that starts at i*0.3/N. With N=3, point
			// 2 starts at k=0.2 and its frameValue reaches 1 at k=0.9. A point whose start is
			// still ahead of k keeps its Y, and sk is clamped to 1.
			float sizeFactor = 0.7f;
			float virtualSizeFactor = 1 - sizeFactor;
			float deltaStartPos = virtualSizeFactor / Points.Count;
			for (int i = 0; i < Points.Count; i++) {
				pointsEnum.MoveNext();
				float startPos = deltaStartPos * i;
				float prevHeight = prevEnum != null && prevEnum.MoveNext() ? prevEnum.Current.Point.Y : 0;
				float currHeight = currEnum != null && currEnum.MoveNext() ? currEnum.Current.Point.Y : 0;
				if (startPos <= k) {
					float frameValue = (k - startPos) / sizeFactor;
					float sk = (float)sha.CalcSpline(frameValue);
					if (sk > 1) sk = 1;
					float result = prevHeight + sk * (currHeight - prevHeight);
					pointsEnum.Current.Point = new PointF(pointsEnum.Current.Point.X, result);
				}
			}
		}
		protected override void Invalidate() {
			Control owner = ((ISupportXtraAnimation)this.ViewInfo).OwnerControl;
			if (owner == null) return;
			// A standalone editor repaints its whole Bounds. An in-place editor repaints only when
			// InplaceAnimationBounds is not empty.
			if (this.ViewInfo.InplaceType == InplaceType.Standalone || !this.ViewInfo.InplaceAnimationBounds.IsEmpty) {
				Rectangle r = (this.ViewInfo.InplaceType == InplaceType.Standalone) ?
					this.ViewInfo.Bounds : this.ViewInfo.InplaceAnimationBounds;
				XtraAnimator.Current.Invalidate(owner, r);
			}
		}
	}
}
