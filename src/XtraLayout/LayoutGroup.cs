/*
 * Defines layout groups, which hold nested items, pass visitors on to them and resolve hit tests
 * by descending into nested groups. AddItem links the item to the group before storing it, which
 * lets the item inherit the group's owner. On the way down, hit testing shifts the point by each
 * nested group's location. The group also implements the animation interface: it exposes the
 * owner's control and allows animation only once an owner resolves.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.ViewInfo;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout {
	/// <summary>
	/// An item holding nested items; their locations are relative to the group.
	/// </summary>
	public class LayoutGroup : BaseLayoutItem, ISupportXtraAnimation {
		readonly BaseItemCollection items = new BaseItemCollection();
		OptionsPrintGroup optionsPrint;
		public LayoutGroup() {
			this.optionsPrint = new OptionsPrintGroup(this);
		}
		public BaseItemCollection Items { get { return items; } }
		public OptionsPrintGroup OptionsPrint { get { return optionsPrint; } }
		public object ImageList { get; set; }
		public bool ExpandButtonVisible { get; set; }
		/// <summary>
		/// Adds the item to this group and returns it.
		/// </summary>
		public BaseLayoutItem AddItem(BaseLayoutItem item) {
			// Parent is set first, so the stored item's Owner resolves through this group. The
			// item is not removed from any previous group, and adding it twice lists it twice.
			item.Parent = this;
			items.Add(item);
			return item;
		}
		public override void Accept(BaseVisitor visitor) {
			// The group visits itself before its items, giving pre-order traversal. For a root
			// holding A and a group G that holds B, the order is root, A, G, B.
			base.Accept(visitor);
			foreach(BaseLayoutItem item in items) item.Accept(visitor);
		}
		protected override BaseLayoutItemViewInfo CreateViewInfo() {
			return new LayoutGroupViewInfo(this);
		}
		/// <summary>
		/// Finds the nested item under the point, given in this group's coordinates.
		/// </summary>
		public virtual BaseLayoutItemHitInfo CalcHitInfo(Point hitPoint, bool calcForHandler) {
			foreach(BaseLayoutItem item in items) {
				// Items are tried in insertion order and the first whose bounds contain the point
				// wins, so where items overlap, the earlier-added one takes the hit.
				if(!item.Bounds.Contains(hitPoint)) continue;
				LayoutGroup group = item as LayoutGroup;
				// Moves the point into the nested group's coordinates: (50, 40) over a group at
				// (10, 20) becomes (40, 20). The call is virtual, so a nested TabbedGroup applies
				// its own header handling.
				if(group != null) return group.CalcHitInfo(new Point(hitPoint.X - item.Location.X, hitPoint.Y - item.Location.Y), calcForHandler);
				return new BaseLayoutItemHitInfo(item);
			}
			// When no nested item is hit, including in an empty group, the group reports itself.
			return new BaseLayoutItemHitInfo(this);
		}
		internal void BeginChangeUpdate() { }
		internal void EndChangeUpdate() { }
		internal void DoUpdateBorderInfo() { }
		internal void SetShouldUpdateViewInfo() { }
		internal Size? BeginExpandAnimationSize { get; set; }
		internal Size? GoalExpandSize { get; set; }
		internal float? ExpandAnimationProgress { get; set; }
		internal Image AnimationImageContent { get; set; }
		internal Padding AnimationImagePadding { get; set; }
		Control ISupportXtraAnimation.OwnerControl { get { return Owner != null ? Owner.Control : null; } }
		/// <summary>
		/// Animation is allowed only when an owner resolves, either directly or through the parent
		/// chain.
		/// </summary>
		bool ISupportXtraAnimation.CanAnimate { get { return Owner != null; } }
	}
	public class LayoutControlGroup : LayoutGroup { }
}
