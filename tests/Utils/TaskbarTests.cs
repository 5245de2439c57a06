/*
 * Tests disposal through jump list collections and how the design-time manager resolves the
 * project path. Item is a Component so disposal can reach it; Other is not.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using DevExpress.Utils.Taskbar;
using Xunit;

namespace Tests.Utils {
	public class TaskbarTests {
		class Item : Component, IJumpListItem { }
		class Other : IJumpListItem { }

		[Fact]
		public void JumpListDisposesCategoriesAndTheirItems() {
			var list = new JumpList();
			var category = new JumpListCategory("Recent");
			var item = new Item();
			bool itemDisposed = false, categoryDisposed = false;
			item.Disposed += (s, e) => itemDisposed = true;
			category.Disposed += (s, e) => categoryDisposed = true;
			category.JumpItems.Add(item);
			list.Categories.Add(category);
			// Disposing Categories disposes each category and its items but leaves the category in
			// the collection.
			list.Categories.Dispose();
			Assert.True(itemDisposed);
			Assert.True(categoryDisposed);
			Assert.Same(category, Assert.Single(list.Categories));
		}

		[Fact]
		public void ItemThatIsNotAComponentFailsOnDispose() {
			var items = new JumpListCategoryItemCollection { new Other() };
			// An item that is not a Component makes Dispose throw InvalidCastException.
			Assert.Throws<InvalidCastException>(() => items.Dispose());
		}

		[Fact]
		public void ProjectPathIsTheExeFolderAtRunTimeAndEmptyInDesignMode() {
			var assistant = new TaskbarAssistant();
			var manager = new TaskbarAssistantDesignTimeManagerBase(assistant);
			// Without a site, the path is the folder of the entry assembly.
			Assert.Equal(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), manager.GetProjectPath());
			// A design-mode site makes the path an empty string.
			assistant.Site = new DesignSite { Component = assistant };
			Assert.Equal("", manager.GetProjectPath());
			// An owner that is not a TaskbarAssistant makes GetProjectPath throw
			// NullReferenceException.
			Assert.Throws<NullReferenceException>(() => new TaskbarAssistantDesignTimeManagerBase(new Item()).GetProjectPath());
		}
	}
}
