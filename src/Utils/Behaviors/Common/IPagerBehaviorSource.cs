/*
 * Declares a behavior source whose PagerClient supports page navigation.
 */
namespace DevExpress.Utils.Behaviors.Common {
	public interface IPagerBehaviorSource : IBehaviorSource {
		ISupportPageNavigation PagerClient { get; }
	}
}
