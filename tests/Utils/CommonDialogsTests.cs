/*
 * Covers how dialog styles map to dialog objects. StylesHelper classifies styles as skinnable,
 * CommonDialogCreator returns wrapper objects for the standard and default styles and null for a
 * skinnable style when the themed dialog assemblies are not loaded, and
 * CommonDialogPropertiesHelper copies settings between wrappers and WinForms dialogs in either
 * direction. The class is in the WinForms collection, so xUnit does not run it in parallel with
 * other tests in that collection.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.CommonDialogs;
using DevExpress.Utils.CommonDialogs.Internal;
using Xunit;

namespace Tests.Utils {
	[Collection("WinForms")]
	public class CommonDialogsTests {
		[Fact]
		public void StylesHelperTellsSkinnableStylesAndRejectsUndefinedOnes() {
			Assert.True(StylesHelper.IsSkinnableDialogStyle(FolderBrowserStyle.SkinnableWide));
			Assert.False(StylesHelper.IsSkinnableDialogStyle(FolderBrowserStyle.Standard));
			Assert.True(StylesHelper.IsSkinnableDialogStyle(FileBrowserStyle.Skinnable));
			Assert.False(StylesHelper.IsSkinnableDialogStyle(null));
			// Cast values that the helper does not handle throw NotSupportedException, while null
			// returns false.
			Assert.Throws<NotSupportedException>(() => StylesHelper.IsSkinnableDialogStyle((FolderBrowserStyle)9));
			Assert.Throws<NotSupportedException>(() => StylesHelper.IsSkinnableDialogStyle((FileBrowserStyle)9));
		}
		[Fact]
		public void StandardStyleGivesWrapperThatForwardsToTheInnerDialog() {
			using(var dialog = CommonDialogCreator.CreateOpenFileDialog(FileBrowserStyle.Standard)) {
				Assert.IsType<OpenFileDialogWrapper>(dialog);
				dialog.Filter = "Text|*.txt";
				dialog.Multiselect = true;
				using(var target = new OpenFileDialog()) {
					// Filter and Multiselect set on the wrapper arrive on a plain OpenFileDialog.
					CommonDialogPropertiesHelper.AssignProperties(dialog, target);
					Assert.Equal("Text|*.txt", target.Filter);
					Assert.True(target.Multiselect);
				}
			}
			// The Default style gives the same wrapper types as Standard.
			Assert.IsType<SaveFileDialogWrapper>(CommonDialogCreator.CreateSaveFileDialog(FileBrowserStyle.Default));
			Assert.IsType<FolderBrowserDialogWrapper>(CommonDialogCreator.CreateFolderBrowserDialog(FolderBrowserStyle.Default));
		}
		[Fact]
		public void ThemedStyleGivesNullWithoutTheThemedAssemblies() {
			// A skinnable style returns null here rather than a standard wrapper, so callers must
			// handle null.
			Assert.Null(CommonDialogCreator.CreateOpenFileDialog(FileBrowserStyle.Skinnable));
			Assert.Null(XtraDialogsRuntimeProvider.Instance.CreateFolderBrowser());
		}
		[Fact]
		public void AssignPropertiesCopiesFolderBrowserSettingsBothWays() {
			using(var source = new FolderBrowserDialog { Description = "Pick", SelectedPath = "/tmp", ShowNewFolderButton = false })
			using(var target = CommonDialogCreator.CreateFolderBrowserDialog(FolderBrowserStyle.Standard)) {
				// Description, SelectedPath and ShowNewFolderButton move from the WinForms dialog
				// into the wrapper, and the reverse call below moves Description back.
				CommonDialogPropertiesHelper.AssignProperties(source, target);
				Assert.Equal("Pick", target.Description);
				Assert.Equal("/tmp", target.SelectedPath);
				Assert.False(target.ShowNewFolderButton);
				using(var back = new FolderBrowserDialog()) {
					target.Description = "Back";
					CommonDialogPropertiesHelper.AssignProperties(target, back);
					Assert.Equal("Back", back.Description);
				}
			}
		}
	}
}
