/*
 * Exercises page clamping in PagerControlHelper, counting of nested BeginUpdate and EndUpdate in
 * owner appearances, and argument checks in the automation interop helpers. Client and Pager are
 * minimal interface implementations linked only through PageNavigationClient, which SetCurrentPage
 * follows to find the page count and the page to set.
 */
using System;
using DevExpress.Utils;
using DevExpress.Utils.Automation;
using Xunit;

namespace Tests.Utils {
	public class BaseUtilsTests {
		class Client : ISupportPageNavigation {
			public IPagerControl Pager { get; set; }
			public int CurrentPage { get; set; }
			public int PageCount { get; set; }
		}
		class Pager : IPagerControl {
			public ISupportPageNavigation PageNavigationClient { get; set; }
			public event EventHandler<CustomizePagerItemEventArgs> CustomizePagerItem;
			public void Update() { }
		}
		class Appearance : BaseOwnerAppearance {
			public Appearance(IAppearanceOwner owner) : base(owner) { }
			protected override void OnResetCore() { }
		}

		[Fact]
		public void SetCurrentPageClampsToThePageRange() {
			var client = new Client { PageCount = 5 };
			var pager = new Pager { PageNavigationClient = client };
			// With PageCount 5 the valid pages are 0 to 4, so 9 clamps to 4 and -3 clamps to 0.
			PagerControlHelper.SetCurrentPage(pager, 9);
			Assert.Equal(4, client.CurrentPage);
			PagerControlHelper.SetCurrentPage(pager, -3);
			Assert.Equal(0, client.CurrentPage);
			// With zero pages, a request for page 2 still leaves the current page at 0.
			client.PageCount = 0;
			PagerControlHelper.SetCurrentPage(pager, 2);
			Assert.Equal(0, client.CurrentPage);
			// A pager with no client and a null pager are both expected to return without
			// throwing.
			PagerControlHelper.SetCurrentPage(new Pager(), 2);
			PagerControlHelper.SetCurrentPage(null, 2);
		}

		[Fact]
		public void OwnerAppearanceRaisesChangedOnlyAtTheOuterEndUpdate() {
			var appearance = new Appearance(null);
			int changed = 0;
			appearance.Changed += (s, e) => changed++;
			appearance.BeginUpdate();
			// Two BeginUpdate calls need two EndUpdate calls, and only the second, outermost one
			// raises Changed.
			appearance.BeginUpdate();
			appearance.EndUpdate();
			Assert.Equal(0, changed);
			appearance.EndUpdate();
			Assert.Equal(1, changed);
			appearance.Reset();
			Assert.Equal(2, changed);
			// After Dispose, Reset no longer raises Changed, so the count stays at 2.
			appearance.Dispose();
			appearance.Reset();
			Assert.Equal(2, changed);
		}

		[Fact]
		public void AutomationIdsAndArgumentChecks() {
			Assert.Equal(10002, ValuePatternIdentifiers.Pattern.Id);
			Assert.Equal(50004, ControlType.Edit.Id);
			// A zero handle gives ArgumentException even with a null provider, while a nonzero
			// handle gives ArgumentNullException, so the handle is checked first.
			Assert.Throws<ArgumentException>(() => AutomationInteropProvider.ReturnRawElementProvider(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, null));
			Assert.Throws<ArgumentNullException>(() => AutomationInteropProvider.ReturnRawElementProvider(new IntPtr(1), IntPtr.Zero, IntPtr.Zero, null));
			Assert.Throws<ArgumentException>(() => AutomationInteropProvider.HostProviderFromHandle(IntPtr.Zero));
		}
	}
}
