/*
 * Tests ItemTemplateRepositoryBase: adding, lookup by name, batching of change notifications
 * between BeginUpdate and EndUpdate, and copying with Assign. It also checks that an item template
 * hands out a TemplatedItem as its tile item.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using Xunit;

namespace Tests.Editors {
	public class TableLayoutTests {
		[Fact]
		public void TemplateIsAddedOnceAndFoundByName() {
			var repository = new ItemTemplateRepositoryBase();
			var actions = new List<CollectionChangeAction>();
			repository.CollectionChanged += (s, e) => actions.Add(e.Action);
			var a = new ItemTemplateBase { Name = "A" };
			Assert.Equal(0, repository.Add(a));
			// Adding the same instance again returns its existing index and raises no second Add.
			Assert.Equal(0, repository.Add(a));
			Assert.Equal(1, repository.Count);
			Assert.Equal(CollectionChangeAction.Add, Assert.Single(actions));
			Assert.Same(a, repository["A"]);
			// Name lookup is case-sensitive and returns null when nothing matches.
			Assert.Null(repository["a"]);
			TileItem item = ((ITileItemProvider)new ItemTemplateBase()).GetTileItem(null);
			Assert.IsType<TemplatedItem>(item);
		}

		[Fact]
		public void ChangesInsideAnUpdateGiveOneRefresh() {
			var repository = new ItemTemplateRepositoryBase();
			var a = new ItemTemplateBase { Name = "A" };
			repository.Add(a);
			var actions = new List<CollectionChangeAction>();
			repository.CollectionChanged += (s, e) => actions.Add(e.Action);
			repository.BeginUpdate();
			repository.Add(new ItemTemplateBase { Name = "B" });
			repository.Remove(a);
			repository[0] = new ItemTemplateBase { Name = "C" };
			// The Add, Remove and indexer set inside the update raise nothing until EndUpdate,
			// which raises a single Refresh.
			repository.EndUpdate();
			Assert.Equal(CollectionChangeAction.Refresh, Assert.Single(actions));
			Assert.Equal("C", repository[0].Name);
		}

		[Fact]
		public void AssignCopiesTemplatesAsNewOnes() {
			var source = new ItemTemplateRepositoryBase();
			var a = new ItemTemplateBase { Name = "A" };
			source.Add(a);
			var copy = new ItemTemplateRepositoryBase();
			copy.Assign(source);
			Assert.Equal("A", copy[0].Name);
			// Assign creates new template objects with the same names rather than sharing the
			// source's instances.
			Assert.NotSame(a, copy[0]);
		}
	}
}
