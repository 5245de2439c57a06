// Stand-in for the pager behavior (it would attach a pager to a page navigation client); here it is only
// the behavior type that behavior sources are registered for. It attaches nothing.
using System;

namespace DevExpress.Utils.Behaviors.Common {
	public class PagerBehavior : Behavior {
		public PagerBehavior(Type behaviorSourceType) : base(behaviorSourceType) { }
		protected override BehaviorProperties CreateProperties() { return null; }
		protected override Behavior Clone() { return new PagerBehavior(BehaviorSourceType); }
	}
}
