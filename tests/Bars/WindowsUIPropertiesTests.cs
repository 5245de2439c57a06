using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Base;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Xunit;

namespace Tests.Bars {
	public class WindowsUIPropertiesTests {
		class Properties : ContentContainerDefaultProperties {
			public Properties() : base(null) { }
			protected override IBaseProperties CloneCore() { return new Properties(); }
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
			Assert.Equal(0, properties.ActualCapacity);
		}
	}
}
