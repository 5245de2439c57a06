/*
 * Tests printing helpers. These are a timer-based delayer that holds one pending action at a time,
 * Word export document options that serialize once changed and clone every field, and image sizing
 * for a target resolution. Two smaller tests cover standard values read from a type converter and
 * the file name the Word export controller returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Native.ExportOptionsControllers;
using Xunit;

namespace Tests.Printing {
	public class PrintingTests {
#pragma warning disable 618
		[Fact]
		public void DelayerRefusesASecondExecuteBeforeTheTick() {
			// The one-minute delay keeps the first action pending for the whole test, so a second
			// Execute throws until Abort clears it. A null action throws ArgumentNullException.
			var delayer = new DispatcherTimerDelayer(TimeSpan.FromMinutes(1));
			delayer.Execute(() => { });
			Assert.Throws<InvalidOperationException>(() => delayer.Execute(() => { }));
			delayer.Abort();
			delayer.Execute(() => { });
			delayer.Abort();
			Assert.Throws<ArgumentNullException>(() => delayer.Execute(null));
		}
#pragma warning restore 618

		[Fact]
		public void DocxDocumentOptionsSerializeOnceSetAndCloneAllFields() {
			var options = new DocxDocumentOptions();
			// Options ask to be serialized only after a field is set, and Assign(null) throws.
			Assert.False(options.ShouldSerialize());
			options.Author = "Ann";
			Assert.True(options.ShouldSerialize());
			options.Title = "T"; options.Subject = "S"; options.Keywords = "K"; options.Category = "C"; options.Comments = "N";
			var copy = (DocxDocumentOptions)options.Clone();
			Assert.Equal(new[] { "T", "S", "K", "C", "N", "Ann" }, new[] { copy.Title, copy.Subject, copy.Keywords, copy.Category, copy.Comments, copy.Author });
			Assert.Throws<ArgumentNullException>(() => options.Assign(null));
		}

		[Fact]
		public void ImageSizeIsScaledToTheTargetResolution() {
			using(var image = new Bitmap(300, 150)) {
				// 300 by 150 pixels at 150 dpi is 2 by 1 inches, which at 100 dpi gives 200 by
				// 100.
				image.SetResolution(150, 150);
				var provider = new ImageSettingsProvider();
				Assert.Equal(new SizeF(200, 100), provider.GetResolutionImageSize(image, 100));
				Assert.Throws<ArgumentNullException>(() => provider.GetResolutionImageSize(null, 100));
			}
		}

		[Fact]
		public void StandardValuesComeFromTheConverter() {
			// A converter with standard values returns them, while a null converter or a
			// StringConverter yields null.
			Assert.Equal(new object[] { true, false }, RuntimeTypeDescriptorContext.GetStandardValues(null, new BooleanConverter()));
			Assert.Null(RuntimeTypeDescriptorContext.GetStandardValues(null, null));
			Assert.Null(RuntimeTypeDescriptorContext.GetStandardValues(null, new StringConverter()));
		}

		[Fact]
		public void DocxControllerExportsAndReturnsTheFileName() {
			var controller = new DocxExportOptionsController();
			// The controller returns the given name as the single exported file.
			Assert.Equal(new[] { "out.docx" }, controller.GetExportedFileNames(new PrintingSystemBase(), new DocxExportOptions(), "out.docx"));
		}
	}
}
