/*
 * Checks how a tabbed document reacts to its image options, how header appearances are picked for
 * each tab state, and how a tab page finds the image options of its document. CountingDocument
 * overrides three notification hooks so a test can count which option changes reach the document.
 * Page is a bare tab page that only carries a document reference.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraTab;
using Xunit;

namespace Tests.Bars {
	public class DocumentsTests {
		/// <summary>
		/// Each hook only counts its calls and does none of its usual work, so a test can read how
		/// often an option change notified the document.
		/// </summary>
		class CountingDocument : Document {
			public int TabChanges, ImageChanges, ImageIndexChanges;
			protected internal override void RequestTabChanged() { TabChanges++; }
			protected internal override void OnImageChanged() { ImageChanges++; }
			protected internal override void OnImageIndexChanged() { ImageIndexChanges++; }
		}
		class Page : IXtraTabPage, IBaseDocumentInfo {
			public BaseDocument BaseDocument { get; set; }
			public bool PageVisible { get { return true; } }
		}

		[Fact]
		public void DocumentImagePaddingNotifiesTheDocumentOnceAndAssignDoesNot() {
			var document = new CountingDocument();
			var options = (DocumentImageOptions)document.ImageOptions;
			options.Padding = new Padding(2);
			// Assigning the same padding a second time must not notify again, so TabChanges stays
			// at 1.
			options.Padding = new Padding(2);
			Assert.Equal(1, document.TabChanges);
			var target = new CountingDocument();
			((DocumentImageOptions)target.ImageOptions).Assign(options);
			Assert.Equal(new Padding(2), ((DocumentImageOptions)target.ImageOptions).Padding);
			Assert.Equal(0, target.TabChanges);
		}

		[Fact]
		public void DocumentImageOptionsReportImageChangesUntilDisposed() {
			var document = new CountingDocument();
			// One ImageIndex change is expected to raise the index hook and the image hook once
			// each.
			document.ImageOptions.ImageIndex = 3;
			Assert.Equal(1, document.ImageIndexChanges);
			Assert.Equal(1, document.ImageChanges);
			Assert.Null(document.ImageOptions.Images);
			// After Dispose the options stop notifying, so the later index change leaves the count
			// at 1.
			document.ImageOptions.Dispose();
			document.ImageOptions.ImageIndex = 4;
			Assert.Equal(1, document.ImageIndexChanges);
		}

		[Fact]
		public void PageAppearanceFollowsStateAndActiveGroup() {
			var app = new TabbedViewPageAppearance();
			// A hot tab in the active group gets the hot-tracked appearance object itself. A
			// pressed tab outside the active group falls back to Header.
			Assert.Same(app.HeaderHotTracked, PageAppearanceHelper.GetPageAppearance(app, ObjectState.Hot, true));
			Assert.Same(app.Header, PageAppearanceHelper.GetPageAppearance(app, ObjectState.Pressed, false));
			app.HeaderActive.BackColor = Color.Red;
			app.HeaderActive.Options.UseBackColor = true;
			app.HeaderSelected.BackColor = Color.Blue;
			app.HeaderSelected.Options.UseBackColor = true;
			app.HeaderHotTracked.Font = new Font(FontFamily.GenericSansSerif, 20);
			app.HeaderHotTracked.Options.UseFont = true;
			// For Selected and Hot together in the active group, the back color comes from
			// HeaderActive (red) and not from HeaderSelected, while the font comes from
			// HeaderHotTracked. The result therefore merges appearances according to which of
			// their options are in use.
			var active = PageAppearanceHelper.GetPageAppearance(app, ObjectState.Selected | ObjectState.Hot, true);
			Assert.Equal(Color.Red, active.BackColor);
			Assert.Same(app.HeaderHotTracked.Font, active.Font);
			// Outside the active group, a selected tab takes the blue of HeaderSelected.
			Assert.Equal(Color.Blue, PageAppearanceHelper.GetPageAppearance(app, ObjectState.Selected, false).BackColor);
		}

		[Fact]
		public void TabPageImageComesFromItsDocument() {
			var document = new Document();
			Assert.Same(document.ImageOptions, BaseDocumentGroupTabPageViewInfo.GetImageOptions(new Page { BaseDocument = document }));
			// A page with no document gives null rather than throwing.
			Assert.Null(BaseDocumentGroupTabPageViewInfo.GetImageOptions(new Page()));
		}
	}
}
