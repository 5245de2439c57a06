/*
 * Registers the pager source for navigation frames and creates one through the behavior manager.
 * The source is expected to wrap the frame until it is disposed, after which PagerClient is null.
 */
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraBars.Behaviors;
using DevExpress.XtraBars.Navigation;
using Xunit;

namespace Tests.Bars {
	public class PagerBehaviorTests {
		[Fact]
		public void RegisteredSourceServesTheFrameUntilDisposed() {
			PagerBehaviorSourceForNavigationFrame.Register();
			var frame = new NavigationFrame();
			var source = (IPagerBehaviorSource)BehaviorManager.CreateSource(frame, typeof(PagerBehavior));
			Assert.Same(frame, source.PagerClient);
			source.Dispose();
			Assert.Null(source.PagerClient);
		}
	}
}
