/*
 * Tests the adorner properties storage, which gives out one properties object per element type and
 * re-raises their changes, together with the guide defaults and the way GuideDefaultProperties
 * resolves each value from its own setting, its parent or a built-in default.
 */
using System;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using Xunit;

namespace Tests.Utils {
	public class VisualEffectsTests {
		[Fact]
		public void StorageKeepsPropertiesPerTypeAndForwardsChanges() {
			var storage = new AdornerUIPropertiesStorage();
			// Guide maps to GuideProperties and Badge to BadgeProperties, and asking for the wrong
			// properties type or an unknown element type gives null.
			var guide = storage.GetProperties<GuideProperties>(typeof(Guide));
			Assert.NotNull(guide);
			Assert.IsType<BadgeProperties>(storage.GetProperties(typeof(Badge)));
			Assert.Null(storage.GetProperties<BadgeProperties>(typeof(Guide)));
			Assert.Null(storage.GetProperties(typeof(string)));
			Assert.Null(storage.GetAppearance(typeof(string), "Default"));
			object sender = null;
			storage.PropertyChanged += (s, e) => sender = s;
			// The storage re-raises a change with the changed properties object as sender.
			guide.FlyoutOpacity = 0.5;
			Assert.Same(guide, sender);
			((IDisposable)storage).Dispose();
			// After disposal, lookups return null.
			Assert.Null(storage.GetProperties(typeof(Guide)));
		}

		[Fact]
		public void GuidePropertiesDefaults() {
			var guide = new GuideProperties();
			Assert.Equal(1.0, guide.FlyoutOpacity);
			Assert.True(guide.AllowFlyoutPanel);
			Assert.Same(KeyShortcut.Empty, guide.ShowGuidesShortcut);
			int changed = 0;
			guide.Changed += (s, e) => changed++;
			// Assigning the current value raises nothing; only a real change raises Changed.
			guide.AllowFlyoutPanel = true;
			Assert.Equal(0, changed);
			guide.AllowFlyoutPanel = false;
			Assert.Equal(1, changed);
		}

		[Fact]
		public void GuideDefaultPropertiesResolveThroughConvertersAndParent() {
			var parent = new GuideProperties();
			var defaults = new GuideDefaultProperties(parent);
			// Default defers to the parent, which enables the flyout panel.
			Assert.Equal(DefaultBoolean.Default, defaults.AllowFlyoutPanel);
			Assert.True(defaults.IsFlyoutPanelEnabled);
			Assert.Null(defaults.FlyoutOpacity);
			Assert.Equal(1.0, defaults.ActualFlyoutOpacity);
			parent.AllowFlyoutPanel = false;
			Assert.False(defaults.IsFlyoutPanelEnabled);
			// True or False on the defaults overrides the parent's false in either direction.
			defaults.AllowFlyoutPanel = DefaultBoolean.True;
			Assert.True(defaults.IsFlyoutPanelEnabled);
			defaults.AllowFlyoutPanel = DefaultBoolean.False;
			Assert.False(defaults.IsFlyoutPanelEnabled);
			// An unset FlyoutOpacity takes the parent's 0.3, and a local 0.6 wins over it.
			parent.FlyoutOpacity = 0.3;
			Assert.Equal(0.3, defaults.ActualFlyoutOpacity);
			defaults.FlyoutOpacity = 0.6;
			Assert.Equal(0.6, defaults.ActualFlyoutOpacity);
		}
	}
}
