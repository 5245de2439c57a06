/*
 * Checks how content container properties resolve their defaults. An unset value reads Default,
 * and the Can and Actual members fall back to built-in values, or to the parent's setting, until
 * the child's own value is set. Properties and ParentProperties give the base classes a clone, and
 * the parent also gets a write-only ShowCaption stored through SetValueCore.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Base;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Xunit;

namespace Tests.Bars {
	public class WindowsUIPropertiesTests {
		class Properties : ContentContainerDefaultProperties {
			public Properties(IContentContainerProperties parent = null) : base(parent) { }
			protected override IBaseProperties CloneCore() { return new Properties(); }
		}
		class ParentProperties : BaseProperties, IContentContainerProperties {
			/// <summary>
			/// The value is stored under the name ShowCaption, so a child whose own value is unset
			/// sees this setting.
			/// </summary>
			public DefaultBoolean ShowCaption { set { SetValueCore("ShowCaption", value); } }
			protected override IBaseProperties CloneCore() { return new ParentProperties(); }
		}

		[Fact]
		public void ContentContainerDefaultsResolveUntilSet() {
			var properties = new Properties();
			Assert.Equal(DefaultBoolean.Default, properties.ShowCaption);
			Assert.True(properties.CanShowCaption);
			Assert.True(properties.ActualDestroyOnRemovingChildren);
			Assert.False(properties.CanShowContextActionBarOnActivating);
			Assert.False(properties.HasMargin);
			properties.Margin = new Padding(4);
			properties.ShowCaption = DefaultBoolean.False;
			Assert.True(properties.HasMargin);
			Assert.Equal(new Padding(4), properties.ActualMargin);
			Assert.False(properties.CanShowCaption);
			// No capacity has been set, so ActualCapacity is 0.
			Assert.Equal(0, properties.ActualCapacity);
		}

		[Fact]
		public void ParentSettingReachesTheChildUntilItsOwnIsSet() {
			var child = new Properties(new ParentProperties { ShowCaption = DefaultBoolean.False });
			// The parent's False reaches the child while the child's own value is Default. The
			// child's own True then wins.
			Assert.False(child.CanShowCaption);
			child.ShowCaption = DefaultBoolean.True;
			Assert.True(child.CanShowCaption);
		}
	}
}
