/*
 * Covers ribbon parts: image fallbacks for page groups and gallery items, defaults and Assign for
 * gallery load options, a design-time site for gallery objects, backstage buttons with commands,
 * ownership of mini toolbars, grouping of command items by category, and the sizing of recent
 * items. Context exposes the protected CreateOwner so items can be added by category, and
 * Backstage counts Close calls instead of closing.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands.Internal;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using Xunit;

namespace Tests.Bars {
	public class RibbonTests {
		/// <summary>
		/// Wraps RibbonCommandContext so the test can call the protected CreateOwner with an item
		/// and a category name.
		/// </summary>
		class Context : RibbonCommandContext {
			public Context(RibbonControl ribbon) : base(ribbon) { }
			public void Add(BarItem item, string category) { CreateOwner(item, category); }
		}
		class Backstage : BackstageViewControl {
			public int Closes;
			public override void Close() { Closes++; }
		}
		[Fact]
		public void PageGroupFallsBackToTheDefaultSvgImage() {
			var options = new RibbonPageGroupImageOptions(new RibbonPageGroup());
			Assert.False(options.HasImage);
			// With no image set, the default SVG image counts as the group's SVG image.
			options.DefaultSvgImage = new SvgImage();
			Assert.True(options.HasSvgImage);
			var image = new Bitmap(16, 16);
			options.Image = image;
			// An explicit bitmap hides the default SVG, and the group reports that bitmap's own
			// size, 16 by 16.
			Assert.False(options.HasSvgImage);
			Assert.Same(image, options.GetImage(Size.Empty));
			Assert.Equal(new Size(16, 16), options.GetImageSize());
			// A bitmap tagged with DefaultImageTag is treated as a placeholder, so the default SVG
			// counts again.
			options.Image = new Bitmap(4, 4) { Tag = BarCollectorBase.DefaultImageTag };
			Assert.True(options.HasSvgImage);
		}
		[Fact]
		public void GalleryItemHoverImage() {
			var options = new GalleryItemImageOptions(new GalleryItem());
			Image hover = new Bitmap(8, 6);
			options.HoverImage = hover;
			Assert.True(options.HasHoverImage);
			Assert.Same(hover, options.GetHoverImage(Size.Empty));
			Assert.Equal(new Size(8, 6), options.GetHoverImageSize());
			// A negative hover index is stored as -1.
			options.HoverImageIndex = -5;
			Assert.Equal(-1, options.HoverImageIndex);
		}
		[Fact]
		public void GalleryImageLoadOptionsDefaultsAndAssign() {
			var source = new GalleryOptionsImageLoad();
			Assert.False(source.AsyncLoad);
			Assert.True(source.RandomShow);
			Assert.Equal(ImageContentAnimationType.None, source.AnimationType);
			Assert.Equal(Size.Empty, source.DesiredThumbnailSize);
			source.AsyncLoad = true;
			source.DesiredThumbnailSize = new Size(64, 48);
			var target = new GalleryOptionsImageLoad();
			// Assign copies AsyncLoad and DesiredThumbnailSize from the source.
			target.Assign(source);
			Assert.True(target.AsyncLoad);
			Assert.Equal(new Size(64, 48), target.DesiredThumbnailSize);
		}
		[Fact]
		public void GalleryObjectSiteIsADesignTimeSite() {
			var component = new Component();
			var container = new Container();
			ISite site = new GalleryObjectSite(component, container);
			Assert.True(site.DesignMode);
			Assert.Same(container, site.Container);
			// The site's name is the full name of the component's type. The site holds a container
			// but serves no IContainer service.
			Assert.Equal(typeof(Component).FullName, site.Name);
			Assert.Null(site.GetService(typeof(IContainer)));
		}
		[Fact]
		public void BackstageButtonRaisesItemClickClosesAndRunsItsCommand() {
			var backstage = new Backstage();
			var button = new BackstageViewButtonItem();
			backstage.Items.Add(button);
			int clicks = 0;
			button.ItemClick += (s, e) => clicks++;
			var command = new FakeCommand();
			button.BindCommand(command);
			// One RaiseItemClick fires ItemClick, closes the backstage and executes the bound
			// command, each once.
			button.RaiseItemClick();
			Assert.Equal(1, clicks);
			Assert.Equal(1, backstage.Closes);
			Assert.Equal(1, command.Executed);
			command.Enabled = false;
			// Disabling the command and raising its change disables the button as well.
			command.Raise();
			Assert.False(button.Enabled);
			button.CloseBackstageViewOnClick = false;
			// With CloseBackstageViewOnClick turned off, a click leaves the close count at 1.
			button.RaiseItemClick();
			Assert.Equal(1, backstage.Closes);
		}
		[Fact]
		public void MiniToolbarsAreHeldOnceWithABackReference() {
			var toolbars = new RibbonMiniToolbarCollection(new RibbonControl());
			var toolbar = new RibbonMiniToolbar();
			toolbars.Add(toolbar);
			// Adding a toolbar that is already present returns its existing index, 0, and adds no
			// second copy.
			Assert.Equal(0, toolbars.Add(toolbar));
			Assert.Equal(1, toolbars.Count);
			Assert.Same(toolbars, toolbar.Collection);
			var other = new RibbonMiniToolbar();
			// Replacing the item at index 0 clears the old toolbar's back reference and sets the
			// new one's. Clear then clears the new one's too.
			toolbars[0] = other;
			Assert.Null(toolbar.Collection);
			Assert.Same(toolbars, other.Collection);
			toolbars.Clear();
			Assert.Null(other.Collection);
		}
		[Fact]
		public void CommandItemsAreGroupedByCategory() {
			var ribbon = new RibbonControl();
			new Container().Add(ribbon);
			var context = new Context(ribbon);
			var open = new BarItem();
			context.Add(open, "File");
			context.Add(new BarItem(), "File");
			context.Add(new BarItem(), "Edit");
			// Three items in two categories produce one page, titled by the first category,
			// "File". It holds one group per category: two links in File and one in Edit.
			RibbonPage page = ribbon.DefaultPageCategory.Pages[0];
			Assert.Equal(1, ribbon.DefaultPageCategory.Pages.Count);
			Assert.Equal("File", page.Text);
			Assert.Equal(2, page.Groups.GetGroupByText("File").ItemLinks.Count);
			Assert.Equal(1, page.Groups.GetGroupByText("Edit").ItemLinks.Count);
			// Added items join the ribbon's manager, and the group links point back to the ribbon.
			Assert.Same(ribbon.Manager, open.Manager);
			Assert.Same(ribbon, page.Groups[0].ItemLinks.Ribbon);
		}
		[Fact]
		public void RecentContainerItemTakesItsClientHeight() {
			var item = new RecentControlContainerItem { ClientHeight = 80 };
			var viewInfo = new RecentControlContainerItemViewInfo(item);
			// The width comes from the argument (200) and the height from ClientHeight (80).
			Assert.Equal(new Size(200, 80), viewInfo.GetItemSize(200));
		}
	}
}
