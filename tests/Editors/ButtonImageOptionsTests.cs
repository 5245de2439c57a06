/*
 * Checks that Assign copies ImageToTextIndent from one SimpleButtonImageOptions to another, and
 * that Reset returns the indent to -1, after which ShouldSerialize reports false.
 */
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.Editors {
	public class ButtonImageOptionsTests {
		[Fact]
		public void AssignCopiesAndResetClearsTheIndent() {
			var a = new SimpleButtonImageOptions { ImageToTextIndent = 5 };
			var b = new SimpleButtonImageOptions();
			b.Assign(a);
			Assert.Equal(5, b.ImageToTextIndent);
			Assert.True(a.ShouldSerialize());
			a.Reset();
			Assert.Equal(-1, a.ImageToTextIndent);
			Assert.False(a.ShouldSerialize());
		}
	}
}
